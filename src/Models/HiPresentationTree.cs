/*
 * Makes a bounded copy of a key-value tree: at most 200 nodes in total, counted depth-first across
 * all levels, and nodes at depth 4, the fifth level, lose their children.
 */
namespace LanbeZa.UI.Core.Models;

public static class HiPresentationTree
{
   public const int MAX_NODES = 200;

   public const int MAX_DEPTH = 4;

   public static IReadOnlyList<HiKeyValueItem> Limit( IReadOnlyList<HiKeyValueItem> items )
   {
      ArgumentNullException.ThrowIfNull( items );
      var remaining = MAX_NODES;
      return Copy( items, 0, ref remaining );
   }

   static IReadOnlyList<HiKeyValueItem> Copy( IReadOnlyList<HiKeyValueItem> items,
                                              int                            depth,
                                              ref int                        remaining )
   {
      var result = new List<HiKeyValueItem>();
      foreach ( var item in items )
      {
         if ( remaining == 0 )
         {
            break;
         }

         // The budget is shared by ref, so a node's descendants are counted before its later
         // siblings; if the first root has 199 descendants, the next root breaks out.
         remaining--;
         result.Add(
            item with
            {
               Children = depth < MAX_DEPTH
                             ? Copy( item.Children, depth + 1, ref remaining )
                             : Array.Empty<HiKeyValueItem>()
            } );
      }

      return result;
   }
}
