using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("FaceRecognition")]
[assembly: AssemblyDescription("1.0.0.0")]
[assembly: AssemblyProduct("FaceRecognition")]
[assembly: ComVisible(true)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
