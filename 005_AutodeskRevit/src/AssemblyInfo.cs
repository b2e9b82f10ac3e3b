// Parts and tests that use this part's internal classes.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("027_Revit")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("030_Autodesk")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ApiLayer.Tests")]
