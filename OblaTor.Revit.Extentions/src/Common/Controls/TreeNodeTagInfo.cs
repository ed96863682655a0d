/*
 * Holds a category id, type id, optional family id and preview bitmap as one record, filled by
 * either constructor and changeable later through its properties.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace OblaTor.Revit.Extentions.Common.Controls;

public class TreeNodeTagInfo
{
    private ElementId _categoryId;
    private Bitmap _previewImage;
    private ElementId _typeId;
    private ElementId _familyId;
    /// <summary>
    /// Not tied to PreviewImage; nothing here sets it from whether a bitmap was given.
    /// </summary>
    public bool NoImage { get; set; }
    /// <summary>
    /// Leaves the family id null, so check FamilyId before using it.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _previewImage = image;
    }
    public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _familyId = famId;
        _previewImage = image;
    }
    public ElementId TypeId { get { return _typeId; } set { _typeId = value; } }
    public ElementId FamilyId { get { return _familyId; } set { _familyId = value; } }
    public Bitmap PreviewImage { get { return _previewImage; } set => _previewImage = value; }

    public ElementId CategoryId { get { return _categoryId; } set => _categoryId = value; }
}
