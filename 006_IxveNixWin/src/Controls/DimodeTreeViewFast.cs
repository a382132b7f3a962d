using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Tree view that builds a whole tree at once from a flat list of items with id and
    /// parent id (LoadItems), finding parents through a dictionary.
    /// </summary>
    public class DimodeTreeViewFast : DimodeTreeView
    {
        /// <summary>
        /// Adds one node per item (Name = id, Text = display name, Tag = item) under the node of
        /// its parent id; an item with no parent id, or whose parent is not in the list, becomes
        /// a root. Items keep the list's order among their siblings.
        /// </summary>
        public void LoadItems<T, TId>(IEnumerable<T> items, Func<T, TId> getId, Func<T, TId?> getParentId,
            Func<T, string> getDisplayName) where TId : struct
        {
            var nodes = new Dictionary<TId, TreeNode>();
            var order = new List<KeyValuePair<T, TreeNode>>();
            foreach (T item in items)
            {
                TId id = getId(item);
                var node = new TreeNode(getDisplayName(item)) { Name = id.ToString(), Tag = item };
                nodes[id] = node;
                order.Add(new KeyValuePair<T, TreeNode>(item, node));
            }

            BeginUpdate();
            try
            {
                foreach (var entry in order)
                {
                    TId? parentId = getParentId(entry.Key);
                    TreeNode parent;
                    if (parentId.HasValue && nodes.TryGetValue(parentId.Value, out parent) && parent != entry.Value)
                        parent.Nodes.Add(entry.Value);
                    else
                        Nodes.Add(entry.Value);
                }
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}
