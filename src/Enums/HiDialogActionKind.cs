namespace LanbeZa.UI.Core.Enums;

/// <summary>
/// Defines the HiDialogActionKind type.
/// </summary>
public enum HiDialogActionKind
{
    /// <summary>
    /// Provides Cancel operations.
    /// </summary>
    Cancel,
    /// <summary>
    /// Provides Confirm operations.
    /// </summary>
    Confirm,
    /// <summary>
    /// Provides Destructive operations.
    /// </summary>
    Destructive
}
