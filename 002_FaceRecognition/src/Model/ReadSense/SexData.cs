/*
 * Extends FaceSexData with a nullable no_face count, so that absent and zero can be told apart.
 */
using System;

namespace FaceRecognition.Model.ReadSense
{
    public class SexData : FaceSexData
    {
        public Int64? no_face { get; set; }
    }
}
