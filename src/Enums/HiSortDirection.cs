namespace LanbeZa.UI.Core.Enums;

/// <summary>
/// Defines the HiSortDirection type.
/// </summary>
public enum HiSortDirection { Ascending, Descending }
