/*
 * Pairs a toast Id with an action Id, and the pair is compared by value.
 */
namespace LanbeZa.UI.Core.Models;

public sealed record HiToastActionInvocation( string ToastId, string ActionId );
