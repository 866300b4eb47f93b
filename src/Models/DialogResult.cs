namespace LanbeZa.UI.Core.Models;

/// <summary>Resultado de un diálogo: cancelación o acción concreta.</summary>
public sealed record DialogResult
{
    /// <summary>Id de la petición correlacionada.</summary>
    public String DialogId { get; init; } = String.Empty;
    /// <summary>Id de la acción elegida; nulo cuando se canceló.</summary>
    public String? ActionId { get; init; }
    /// <summary>Verdadero cuando se descartó sin elegir acción.</summary>
    public Boolean Cancelled { get; init; }
}
