/*
 * Defines three fixed GUID strings that mark placeholder entries in parameter lists rather than
 * real parameters, builds a ParamInfo for each with a translated caption, and adds string
 * extension checks that recognise those uids. The builders and the checks read the same static
 * fields, so the uid of a built item always passes its matching check.
 */
using Autodesk.Revit.DB;
using OblaTor.BimCore.Enums;
using OblaTor.BimCore.Models.Parameters;
using OblaTor.Revit.Extentions.Utilities;

namespace OblaTor.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
public static class AdditionalCalculatedParamInfoUtils
{
    /// <summary>
    /// Sentinel uids; the Is checks below compare against these exact texts.
    /// </summary>
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";


    public static ParamInfo ConstructByConfigurationParamInfo()
    {
        return new ParamInfo(ByConfigParamGuid,
            TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
    }

    public static ParamInfo ConstructCreateSharedParamParamInfo()
    {
        return new ParamInfo(CreateSharedParamGuid,
            TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
    }

    public static ParamInfo ConstructSortMarkNumberParameterData()
    {
        // Integer, read-only, project-sourced entry for the computed sort mark number.
        return new ParamInfo
        {
            Uid = CalculatedSortMarkParamGuid,
            Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
            Source = ParameterSource.Project,
            ParamStorageType = StorageType.Integer,
            IsReadOnly = true
        };
    }

    public static bool IsByConfigParam(this string uid)
    {
        // String == is ordinal and case-sensitive, so a lowercase form of the same GUID returns
        // false, and a null uid returns false.
        return uid == ByConfigParamGuid;
    }

    public static bool IsCreateSharedParamGuid(this string uid)
    {
        return uid == CreateSharedParamGuid;
    }

    public static bool IsCalculatedSortMarkParamGuid(this string uid)
    {
        return uid == CalculatedSortMarkParamGuid;
    }
}
