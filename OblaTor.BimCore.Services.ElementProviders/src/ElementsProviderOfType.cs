/*
 * Supplies, for a given Revit document, the element list that a collector helper returns for the
 * type fixed at construction.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using OblaTor.Common.ValueProviders.Interfaces;

namespace OblaTor.BimCore.Services.ElementProviders
{
public class ElementsProviderOfType: IValueProvider<Document, List<Element>>
{
  private System.Type _type;

  /// <summary>
  /// The type is stored without checks and passed to the helper on every Provide call.
  /// </summary>
  public ElementsProviderOfType(System.Type type)
  {
    _type = type;
  }

  public List<Element> Provide(Document doc)
  {
    return OblaTor.ElementUtils.CollectorUtils.GetElementsOfCategoryClass(doc, _type);

  }
}
}
