using Autodesk.Revit.DB;
using CallaRix.BimCore.Enums;

namespace CallaRix.BimCore.Models.Parameters
{
    /// <summary>
    /// What a parameter list shows of one parameter: its id, name, where it comes from and how it stores its value.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo() { }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
