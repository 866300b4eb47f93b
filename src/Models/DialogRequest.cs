namespace LanbeZa.UI.Core.Models;

using LanbeZa.UI.Core.Enums;

/// <summary>
/// Petición inmutable de diálogo. Crear-y-mostrar: construir un request nuevo e invocar
/// <c>ShowAsync</c> de nuevo (nunca mutarlo ni reutilizar un <see cref="Id"/> ya finalizado).
/// </summary>
public sealed record DialogRequest
{
    /// <summary>Id opaco que correlaciona el resultado.</summary>
    public String Id { get; init; } = Guid.NewGuid().ToString("N");
    /// <summary>Título de cabecera (texto plano).</summary>
    public String Title { get; init; } = String.Empty;
    /// <summary>Cuerpo en texto plano.</summary>
    public String Body { get; init; } = String.Empty;
    /// <summary>Severidad mostrada en la cabecera.</summary>
    public HiSeverity Severity { get; init; } = HiSeverity.Neutral;
    /// <summary>Acciones disponibles.</summary>
    public IReadOnlyList<HiDialogAction> Actions { get; init; } = [];
}
