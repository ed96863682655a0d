using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using OblaTor.BimCore.Enums;
using OblaTor.Revit.Extentions.Calculate.Heating;
using OblaTor.Revit.Extentions.Common.Controls;
using OblaTor.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using OblaTor.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using OblaTor.Revit.Extentions.Forms;
using Xunit;

namespace OblaTor.Tests
{
    public class RevitExtentionsTests
    {
        /// <summary>
        /// Swaps Console.Out for a StringWriter so the stub TaskDialog's text can be checked, and
        /// restores the real writer in finally even if preprocessing throws.
        /// </summary>
        private static (FailureProcessingResult, string) Preprocess(params FailureMessageAccessor[] messages)
        {
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                return (new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(messages)), output.ToString());
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public void SwallowerRollsBackOnlyOnItsRules()
        {
            var other = new FailureDefinitionId();
            var retried = new[] { FailureResolutionType.Default, FailureResolutionType.Default };
            // Another failure with two attempted resolutions still continues, and no dialog is
            // shown.
            Assert.Equal((FailureProcessingResult.Continue, ""), Preprocess(new FailureMessageAccessor(other, retried)));
            // CannotMakeTypeCB anywhere among the messages, here second after an ordinary one,
            // rolls back without any dialog.
            Assert.Equal((FailureProcessingResult.ProceedWithRollBack, ""),
                Preprocess(new FailureMessageAccessor(other), new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB)));
            // A third attempted resolution of the same ordinary failure tips it into a rollback,
            // with a dialog saying the failures cannot be resolved.
            var (result, dialog) = Preprocess(new FailureMessageAccessor(other, [.. retried, FailureResolutionType.Default]));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);
            Assert.Contains("Cannot resolve failures", dialog);
        }

        [Fact]
        public void SorterRestoresDefaultOrder()
        {
            // The sorter orders rows by the third constructor argument: c, a and b have 2, 0 and
            // 1, so they come out a, b, c. Sorting by the second argument would give c, a, b.
            var rows = new List<ListViewFieldsOrderListClass>
            {
                new(new ListViewItem("c"), 0, 2, true),
                new(new ListViewItem("a"), 1, 0, false),
                new(new ListViewItem("b"), 2, 1, true),
            };
            rows.Sort(new ListViewItemSorterForDefaultIndexes());
            // The clone field holds the ListViewItem that each row was built with.
            Assert.Equal(["a", "b", "c"], rows.Select(r => r.clone.Text));
        }

        [Fact]
        public void GroupFieldIsTranslatedOnlyForOtherLanguages()
        {
            // In English the group name comes back unchanged.
            Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
            using (new Translations(typeof(ListViewFieldsTranslation).Assembly, "labelOther=Altro"))
            {
                // In Italian, Other is looked up under the code labelOther.
                Assert.Equal("Altro", ListViewFieldsTranslation.TranslateGroupField("Other"));
                // In Italian, Graphics comes back as "Graphics." and Phasing unchanged, so the
                // result for a group is not always its input.
                Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
                Assert.Equal("Phasing", ListViewFieldsTranslation.TranslateGroupField("Phasing"));
            }
        }

        [Fact]
        public void PlaceholderParamsCarryTheirIdsAndAreRecognisedExactly()
        {
            // These factories build the placeholder entries that appear among real parameters,
            // each with a fixed GUID as its Uid.
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Assert.Equal(("6D0E0173-3C21-4896-B996-9FB0F8EF743B", "<Select Predefined Configuration with Parameter>"), (byConfig.Uid, byConfig.Name));
            Assert.Equal(("9F2B2CB6-2F4E-4915-B0DB-F47B31083911", "<Create New Shared Parameter>"), (shared.Uid, shared.Name));
            // The sort mark parameter is the only one checked for read-only, Project source and
            // Integer storage.
            Assert.Equal(("954C61B0-1066-4FE2-89EE-4832D32C8857", "Sort Mark Number", true, ParameterSource.Project, StorageType.Integer),
                (sortMark.Uid, sortMark.Name, sortMark.IsReadOnly, sortMark.Source, sortMark.ParamStorageType));

            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.True(shared.Uid.IsCreateSharedParamGuid());
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            // Matching is exact and case-sensitive, so the lower-cased GUID is not recognised.
            Assert.False(byConfig.Uid.ToLowerInvariant().IsByConfigParam());
            // Each check accepts only its own GUID, and a null string gives false rather than
            // throwing.
            Assert.False(shared.Uid.IsCalculatedSortMarkParamGuid());
            Assert.False(((string)null).IsCreateSharedParamGuid());
        }

        [Fact]
        public void InfoItemsDescribeThemselves()
        {
            // The symbol id comes from FamilySymbol(7) through its ElementId's text.
            Assert.Equal("symbolId=7;Power=1500;Length=800", new RadiatorSymbolInfo(new FamilySymbol(7), 1500, 800).ToString());
            // A new SortMarkViewItem prints every label with an empty value.
            Assert.Equal("CurrentMark : , New Mark : , Sort Mark Id : , Last Sort Mark Id : , Calculated Index : , Last Calculated Index : ",
                new SortMarkViewItem().ToString());
        }
    }
}
