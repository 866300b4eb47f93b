namespace LanbeZa.UI.Core.Models;

/// <summary>Filtro por campo de una rejilla de datos.</summary>
public sealed record GridFilter
{
    /// <summary>Nombre del campo.</summary>
    public String Field { get; init; } = String.Empty;
    /// <summary>Valor seleccionado.</summary>
    public String Value { get; init; } = String.Empty;
}
