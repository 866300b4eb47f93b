/*
 * Empty internal class with no members, declared in the Models namespace.
 */
namespace LanbeZa.UI.Core.Models;

internal sealed class NamespaceMarker;
