namespace LanbeZa.UI.Core.Models;

/// <summary>Serie de un gráfico de barras/línea. Los huecos se representan con valor nulo.</summary>
public sealed record ChartSeries
{
    /// <summary>Etiqueta de la serie.</summary>
    public String Label { get; init; } = String.Empty;
    /// <summary>Valores alineados con <see cref="ChartModel.Labels"/>; nulo = dato ausente.</summary>
    public IReadOnlyList<Double?> Values { get; init; } = [];
    /// <summary>Token de color CSS/hex.</summary>
    public String? Color { get; init; }
}

/// <summary>Modelo de barras/línea con soporte explícito de estado vacío y datos ausentes.</summary>
public sealed record ChartModel
{
    /// <summary>Etiquetas del eje X (una por punto).</summary>
    public IReadOnlyList<String> Labels { get; init; } = [];
    /// <summary>Series a representar.</summary>
    public IReadOnlyList<ChartSeries> Series { get; init; } = [];
    /// <summary>Unidad del eje Y.</summary>
    public String? Unit { get; init; }
    /// <summary>Formato numérico de los valores.</summary>
    public String? Format { get; init; }
}
