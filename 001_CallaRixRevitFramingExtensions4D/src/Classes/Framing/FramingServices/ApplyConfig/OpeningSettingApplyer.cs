/*
 * Holds a document and a frame, both fixed at construction. Apply uses them to handle one frame
 * opening together with its opening configuration.
 */
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations;
using Autodesk.Revit.DB;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.FramingServices.ApplyConfig
{
	public class OpeningSettingApplyer
    {
	    private readonly Document _doc;
	    private readonly TotalFrame _frame;

	    public OpeningSettingApplyer(Document doc, TotalFrame frame)
	    {
		    _doc = doc;
		    _frame = frame;
	    }

	    public void Apply(FrameOpening fOpening, FrameInfoOpeningConfig openingConfig)
	    {
	    }
	}
}
