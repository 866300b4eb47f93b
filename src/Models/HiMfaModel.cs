/*
 * Holds a multi-factor code that must be four to twelve digits.
 */
using System.ComponentModel.DataAnnotations;
using LanbeZa.UI.Core.Localization;

namespace LanbeZa.UI.Core.Models;

public sealed class HiMfaModel
{
   [ Required ]
   [ RegularExpression( "[0-9]{4,12}" ) ]
   public string Code { get; set; } = string.Empty;
}
