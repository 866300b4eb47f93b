namespace LanbeZa.UI.Core.Enums;

/// <summary>
/// Defines the HiVariant type.
/// </summary>
public enum HiVariant { Primary, Secondary, Outline, Ghost, Danger }
