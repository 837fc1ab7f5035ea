/*
 * RepoID and Name strings plus an Images list of DgImagesModel URL entries.
 */
using System.Collections.Generic;

namespace FaceRecognition.Model.DeepGlint.POST
{
    /// <summary>
    /// 深网注册请求
    /// </summary>
    public class DgRegister
    {
        public string RepoID { get; set; }
        public string Name { get; set; }
        public List<DgImagesModel> Images { get; set; }
    }
}
