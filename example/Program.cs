// Plays the host's part: a stand-in document, the symbols it holds, and one failure to preprocess.
using System;
using Autodesk.Revit.DB;
using OblaTor.BimCore.Services.ElementProviders;
using OblaTor.Revit.Extentions.Calculate.Heating;
using OblaTor.Revit.Extentions.Forms;

var doc = new Document(new FamilySymbol(101), new Element(102), new FamilySymbol(103));
double power = 500;
foreach (Element symbol in new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc))
{
    Console.WriteLine(new RadiatorSymbolInfo((FamilySymbol)symbol, power, power * 1.2));
    power += 250;
}

var failures = new FailuresAccessor(new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB));
Console.WriteLine(new CantReplaceWarningSwallower().PreprocessFailures(failures));
