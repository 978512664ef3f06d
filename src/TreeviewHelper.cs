/*
 * Lists every node of a tree view depth first, each node before its children, through nested lazy
 * iterators, one per level.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin;

public static class TreeviewHelper
{
    /// <summary>Every node, children included, depth first.</summary>
    public static IEnumerable<TreeNode> Descendants(TreeNodeCollection nodes)
    {
        foreach (TreeNode node in nodes)
        {
            yield return node;
            foreach (var child in Descendants(node.Nodes)) yield return child;
        }
    }
}
