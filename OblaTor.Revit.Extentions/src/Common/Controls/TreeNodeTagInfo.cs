using System.Drawing;
using Autodesk.Revit.DB;

namespace OblaTor.Revit.Extentions.Common.Controls;

public class TreeNodeTagInfo
{
    private Autodesk.Revit.DB.ElementId _categoryId;
    private System.Drawing.Bitmap _previewImage;
    private Autodesk.Revit.DB.ElementId _typeId;
    private Autodesk.Revit.DB.ElementId _familyId;
    /// <summary>
    /// Never set by either constructor, so it starts false even when the image passed in is null.
    /// </summary>
    public bool NoImage { get; set; }
    public TreeNodeTagInfo(Autodesk.Revit.DB.ElementId catId, Autodesk.Revit.DB.ElementId typeId, System.Drawing.Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _previewImage = image;
    }
    /// <summary>
    /// This overload is the only path that sets the family id; the three-argument overload leaves
    /// FamilyId null until the setter is used.
    /// </summary>
    public TreeNodeTagInfo(Autodesk.Revit.DB.ElementId catId, Autodesk.Revit.DB.ElementId famId, Autodesk.Revit.DB.ElementId typeId, System.Drawing.Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _familyId = famId;
        _previewImage = image;
    }
    public Autodesk.Revit.DB.ElementId TypeId { get { return _typeId; } set { _typeId = value; } }
    public Autodesk.Revit.DB.ElementId FamilyId { get { return _familyId; } set { _familyId = value; } }
    /// <summary>
    /// The bitmap is held by reference, not copied, and this class never disposes it.
    /// </summary>
    public System.Drawing.Bitmap PreviewImage { get { return _previewImage; } set => _previewImage = value; }

    public Autodesk.Revit.DB.ElementId CategoryId { get { return _categoryId; } set => _categoryId = value; }
}
