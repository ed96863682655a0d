using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using OblaTor.BimCore.Services.ElementProviders;
using OblaTor.ElementExtentions.StorageClasses;
using OblaTor.Geometry;
using OblaTor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using OblaTor.SmartBrowser.Mui;
using OblaTor.Wpf.Preload;
using Xunit;

namespace OblaTor.Tests
{
    public class PartsTests
    {
        /// <summary>A container of this assembly, whose strings SetControlsText reads.</summary>
        private class Dialog : UserControl
        {
        }

        [Fact]
        public void ProviderReturnsElementsOfItsClass()
        {
            var symbols = new[] { new FamilySymbol(2), new FamilySymbol(4) };
            var doc = new Document(new Element(1), symbols[0], new Element(3), symbols[1]);
            // Plain Elements 1 and 3 are dropped and the symbols 2 and 4 come back in document
            // order.
            Assert.Equal(symbols, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
        }

        [Fact]
        public void LineComparerMatchesSameEndsInOrder()
        {
            XYZ a = new(0, 0, 0), b = new(1, 2, 3);
            var comparer = new LineComparer();
            Line line = Line.CreateBound(a, b);
            // Two separately built lines with the same ends collapse to one under Distinct, so
            // equal lines must also hash alike.
            Assert.Single(new[] { line, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3)) }.Distinct(comparer));
            Assert.False(comparer.Equals(line, Line.CreateBound(b, a)));
            // The ends differ only by 1 in z, which is far beyond the 1e-9 tolerance of
            // IsAlmostEqualTo.
            Assert.False(comparer.Equals(line, Line.CreateBound(a, new XYZ(1, 2, 4))));
            Line unbound = Line.CreateUnbound();
            // An unbound line has no end points, since GetEndPoint throws, so the comparer's hash
            // for it must match the line's own GetHashCode instead of failing.
            Assert.Equal(unbound.GetHashCode(), comparer.GetHashCode(unbound));
        }

        [Fact]
        public void InsertedElementDataAddsAndDeletesByUniqueId()
        {
            var data = new InsertedElementData();
            Element host = new(1), first = new(2);
            InsertedElementDataItem item = data.AddItem(host, first);
            // AddItem returns the new item, with the first argument as the related element and the
            // second as the inserted one.
            Assert.Equal((host, first), (item.RelatedElement, item.InsertedElement));
            data.AddItem(new Element(3), new Element(2));
            data.AddItem(host, new Element(4));
            // The fresh Element(2) is another instance that shares only its UniqueId with the
            // earlier ones; afterwards the inserted ids read element-2, then element-4.
            data.Delete(new Element(2));
            Assert.Equal(["element-2", "element-4"], data.Items.Select(i => i.InsertedElement.UniqueId));

            // With Items set to null, Delete must not fail, and AddItem starts a new list holding
            // just that one item.
            data.Items = null;
            data.Delete(first);
            data.AddItem(host, first);
            Assert.Single(data.Items);
        }

        [Fact]
        public void SmartBrowserMuiReadsItsStrings()
        {
            var box = new TextBox { Name = "nameBox", Text = "Name" };
            var plain = new Label { Name = "plainLabel", Text = "Plain" };
            // Dialog belongs to the test assembly, so SetControlsText reads the test assembly's
            // file, while GetString reads the file of SmartBrowserMui's assembly.
            var container = new Dialog();
            var panel = new Panel();
            panel.Controls.Add(box);
            container.Controls.AddRange([panel, plain]);
            using (new Translations(typeof(SmartBrowserMui).Assembly, "title=Titolo"))
            using (new Translations(typeof(PartsTests).Assembly, "nameBox=Nome"))
            {
                Assert.Equal("Titolo", SmartBrowserMui.GetString("title", "Title"));
                // A code missing from the file gives back the default.
                Assert.Equal("Close", SmartBrowserMui.GetString("close", "Close"));
                SmartBrowserMui.SetControlsText(container);
            }
            // The box nested in the panel was translated, and the label, which has no entry, kept
            // its own text; both stay as set after the files are removed.
            Assert.Equal(("Nome", "Plain"), (box.Text, plain.Text));
        }

        [Fact]
        public void EmptyPrecollectorReturnsItsOwnCuts()
        {
            var precollector = new CutsPrecollectorEmpty();
            // Null arguments are accepted, and the very list held in Cuts is returned.
            Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, null));
        }

        [Fact]
        public void PreloaderLoadsStylesAssembly()
        {
            Func<bool> stylesLoaded = () => AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == "OblaTor.Wpf.Styles");
            // Checked before Load, so a test that had already loaded the styles assembly in this
            // process would make this fail.
            Assert.False(stylesLoaded());
            Preloader.Load();
            Assert.True(stylesLoaded());
        }
    }
}
