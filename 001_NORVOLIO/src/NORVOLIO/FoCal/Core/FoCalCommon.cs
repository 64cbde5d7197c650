/*
 * Shared UI helpers for a FoCal core base class: a folder picker that refuses to run twice at once
 * and checks the chosen folder, plus generic factories that build tablet entity type definitions
 * from an entity's PID data. CallShowFolderChooser wraps the picker so a cancelled or invalid
 * choice keeps the current directory. Each factory passes a getter lambda and null for the last
 * two arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.GUI;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core.Resources;

namespace NORVOLIO.FoCal.Core;

/// <summary>
/// User Interface commands and callbacks
/// </summary>
internal abstract class FoCalCommon : CoreCommonBase
{
    private static readonly Logger logger = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// This flag is static, so it is shared by every instance; while one chooser is open, any other
    /// request returns null.
    /// </summary>
    private static bool ShowFolderChooserInProgress = false;

    public FoCalCommon(IEnumerable<EntityTypeDefinition> EntityTypeDefinitions, IEnumerable<RCChipCodes> RCChipCodesCollection)
        : base(EntityTypeDefinitions, RCChipCodesCollection)
    {
    }

    private bool IsEmptyString(object o)
    {
        // Any non-string value, null included, counts as empty.
        string s = o as string;
        if (s == null) return true;
        return string.IsNullOrEmpty(s);
    }

    private string ShowFolderChooser(string StartPath, string Title)
    {
        if (ShowFolderChooserInProgress)
        {
            logger.Warning("Ignoring folder choice request as one is already in progress");
            return null;
        }
        ShowFolderChooserInProgress = true;
        try
        {
            var FC = new FileChooser(FoCalApp.Instance.UIForm.ShowFileChooser);
            string FolderName = FC.GetFolder(StartPath, Title, true);
            if (!string.IsNullOrEmpty(FolderName))
            {
                if (IsValidFolder(FolderName))
                {
                    return FolderName;
                }
                else
                {
                    FoCalApp.Instance.UI.WriteErrorMsg(UIMsgStrings.InvalidDataDirectoryError);
                }
            }
        }
        finally
        {
            // The flag is reset here even if GetFolder or the validation throws; otherwise every
            // later request would be ignored.
            ShowFolderChooserInProgress = false;
        }
        // A null result means the user cancelled (empty name) or chose a folder that failed
        // validation.
        return null;
    }

    protected string CallShowFolderChooser(string CurrentDataDirectory, string title, out bool isDataDirectoryInitialised)
    {
        isDataDirectoryInitialised = false;
        string folder = ShowFolderChooser(CurrentDataDirectory, title);
        // The out flag stays false here, so the caller keeps its directory unchanged.
        if (folder == null) return CurrentDataDirectory;

        // The flag is set only when a folder was chosen and there was no earlier directory; for
        // example, "" becoming "C:\Data" gives true.
        if (string.IsNullOrEmpty(CurrentDataDirectory))
        {
            isDataDirectoryInitialised = true;
        }
        return folder;
    }

    protected static EntityTypeDefinition AddEnumEntityTypeDefinitionForTablet<TEntity, TEnum, T>(T PIDCategoryFlagsWithNoOptions, Func<TEntity, PIDData> getPIDFromEntity)
        where TEnum : Enum
        where T : Enum
    {
        return UIMarshalling<TEntity, PIDValue>.AddForTablet(
            PIDCategoryFlagsWithNoOptions,
            (o) => (index) => getPIDFromEntity(o)?.GetValue(index),
            null,
            null
        );
    }

    protected static EntityTypeDefinition AddEnumArrayEntityTypeDefinitionForTablet<TEntity, TPIDType, T>(T PIDCategoryFlagsWithNoOptions, Func<TEntity, PIDData> getPIDFromEntity)
        where T : Enum
    {
        return UIArrayMarshalling<TEntity, TPIDType[]>.AddForTablet(
            PIDCategoryFlagsWithNoOptions,
            (o) => () =>
            {
                PIDData pids = getPIDFromEntity(o);
                if (pids == null) return null;
                // Going through object lets the generic cast compile; each PID must really be a
                // TPIDType at runtime, or the cast throws.
                return pids.GetPIDs().Select(pid => (TPIDType)(object)pid).ToArray();
            },
            null,
            null
        );
    }

    protected static EntityTypeDefinition AddPropertyInfoEntityTypeDefinitionForTablet<TEntity, T>(T PIDCategoryFlagsWithNoOptions, Func<TEntity, PIDData> getPIDFromEntity)
        where T : Enum
    {
        return UIArrayMarshalling<TEntity, PIDData.PropertyInfo[]>.AddForTablet(
            PIDCategoryFlagsWithNoOptions,
            (o) => () => getPIDFromEntity(o)?.GetProperties(),
            null,
            null
        );
    }
}
