// The parts built on this one and the tests reach its internal classes.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("005_AutodeskRevit")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("008_Autodesk")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("027_Revit")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("030_Autodesk")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("032_Autodesk")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("033_Autodesk")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ApiLayer")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ApiLayer.Tests")]
