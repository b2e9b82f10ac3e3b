/*
 * Tests a few add-in helpers: the text form of a radiator record, the builders of pseudo
 * parameters and their id checks, the sorting of list view field rows, a failure preprocessor's
 * choice between continuing and rolling back, and the translation of parameter group names. Tests
 * that change the language join a collection that runs without parallelism. Each test that changes
 * the culture or the language puts the old value back in a finally block.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using CallaRix.BimCore.Enums;
using CallaRix.Revit.Extentions.Calculate.Heating;
using CallaRix.Revit.Extentions.Common.Controls;
using CallaRix.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using CallaRix.Revit.Extentions.Forms;
using Xunit;

namespace AddIn.Tests
{
    /// <summary>Tests that switch the global UI language run alone, after the parallel ones.</summary>
    [CollectionDefinition("Part021 language", DisableParallelization = true)]
    public class Part021LanguageCollection
    {
    }

    public class Part021Tests
    {
        [Fact]
        public void RadiatorRecord_SerializesAsKeyValuePairs()
        {
            // The culture is set to invariant and restored in finally, so the expected text, with
            // its decimal points, does not depend on the machine's culture settings.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                var document = new Document();
                var symbol = new FamilySymbol(document);
                var radiator = new RadiatorSymbolInfo(symbol, 1250.5, 0.8);
                // The expected form is key=value pairs joined by semicolons: the symbol's id, then
                // the power 1250.5 and the length 0.8 as passed to the constructor.
                Assert.Equal("symbolId=" + symbol.Id.Value + ";Power=1250.5;Length=0.8", radiator.ToString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void PseudoParameterBuilders_CarryTheirGuids_AndChecksMatchOnlyExactText()
        {
            // The sort mark caption is registered for the current language first, so the built
            // parameter's name can be compared with a known text.
            Localization.SetString(typeof(AdditionalCalculatedParamInfoUtils).Assembly, Localization.Language,
                "globalCaptionSortMarkNumber", "Sort mark no.");

            // Each builder stamps its own fixed id, and the matching extension check recognizes
            // it.
            Assert.True(AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo().Uid.IsByConfigParam());
            Assert.Equal("<Select Predefined Configuration with Parameter>",
                AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo().Name);

            var sharedParam = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var sharedParameter = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            // The parameter info and the parameter-info record for creating a shared parameter
            // carry the same kind of id; the record is also virtual and has no storage type.
            Assert.True(sharedParam.Uid.IsCreateSharedParamGuid());
            Assert.True(sharedParameter.Uid.IsCreateSharedParamGuid());
            Assert.True(sharedParameter.Virtual);
            Assert.Equal(StorageType.None, sharedParameter.StorageType);

            // The sort mark number is built as a read-only integer system parameter, named from
            // the localized caption.
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.Equal("Sort mark no.", sortMark.Name);
            Assert.Equal(ParameterSource.System, sortMark.Source);
            Assert.Equal(StorageType.Integer, sortMark.ParamStorageType);
            Assert.True(sortMark.IsReadOnly);

            // The checks compare exact text. The lower-cased sort mark id fails its own check, one
            // kind's id fails another kind's check, and null gives false instead of throwing.
            Assert.False(AdditionalCalculatedParamInfoUtils.CalculatedSortMarkParamGuid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
            Assert.False(AdditionalCalculatedParamInfoUtils.ByConfigParamGuid.IsCreateSharedParamGuid());
            Assert.False(((string)null).IsByConfigParam());
        }

        [Fact]
        public void ListViewFields_SortByDefaultIndex()
        {
            // Each row takes the item, two indexes and a flag. The sort follows the third
            // argument, so Mark (2), Type (0) and Level (1) end up as Type, Level, Mark.
            var rows = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(new ListViewItem("Mark"), 0, 2, true),
                new ListViewFieldsOrderListClass(new ListViewItem("Type"), 1, 0, false),
                new ListViewFieldsOrderListClass(new ListViewItem("Level"), 2, 1, true),
            };

            rows.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { "Type", "Level", "Mark" }, rows.ConvertAll(row => row.clone.Text));
        }

        [Fact]
        public void FailurePreprocessor_RollsBackRetriedAndCannotMakeTypeFailures_OtherwiseContinues()
        {
            var swallower = new CantReplaceWarningSwallower();
            var otherFailure = new FailureDefinitionId(System.Guid.NewGuid());

            // A single unrelated failure with the default resolution lets processing continue.
            var onlyOther = new FailuresAccessor("Replace", new[] { new FailureMessageAccessor(otherFailure, FailureResolutionType.Default) });
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(onlyOther));

            // One failure of the cannot-make-type kind among others is enough to cause a rollback.
            var cannotMakeType = new FailuresAccessor("Replace", new[]
            {
                new FailureMessageAccessor(otherFailure),
                new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB),
            });
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(cannotMakeType));

            // An unrelated failure that carries three resolution types is also rolled back.
            var retriedThreeTimes = new FailuresAccessor("Replace", new[]
            {
                new FailureMessageAccessor(otherFailure,
                    FailureResolutionType.DeleteElements, FailureResolutionType.FixElements, FailureResolutionType.MoveElements),
            });
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(retriedThreeTimes));
        }
    }

    /// <summary>
    /// Joins the non-parallel collection because this class changes the UI language.
    /// </summary>
    [Collection("Part021 language")]
    public class Part021TranslationTests
    {
        [Fact]
        public void GroupFieldTranslation_OnlyOutsideEnglish_AndOnlyKnownGroups()
        {
            var assembly = typeof(ListViewFieldsTranslation).Assembly;
            string language = Localization.Language;
            // Both language tables get an entry for the identity data label, so the test can tell
            // which table, if any, the translation reads.
            Localization.SetString(assembly, "de", "labelIdentityData", "Identitätsdaten");
            Localization.SetString(assembly, "en", "labelIdentityData", "Identity (en table)");
            try
            {
                // With English active, the group name passes through unchanged, even though the
                // English table has an entry for it.
                Localization.Language = "en";
                Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));

                // Under German the identity group takes its table entry, "Graphics" comes back as
                // "Graphics.", and "Dimensions" is returned as it is.
                Localization.Language = "de";
                Assert.Equal("Identitätsdaten", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
                Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
                Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
            }
            finally
            {
                Localization.Language = language;
            }
        }
    }
}
