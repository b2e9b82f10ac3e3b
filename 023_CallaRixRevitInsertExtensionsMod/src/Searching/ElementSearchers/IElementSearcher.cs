using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using CallaRix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using CallaRix.Revit.InsertExtensions.Model.Base;

namespace CallaRix.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds the elements around a host that a rule looks at, each with the transform into the host's model.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost, SDRule rule);
    }
}
