using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Fills the wizards' trees and plug-in lists. Tree image 0 is an application or package, image 1 a group.
    /// </summary>
    public static class WizardHelper
    {
        private const int ApplicationImage = 0;
        private const int GroupImage = 1;

        /// <summary>
        /// Adds <paramref name="kids"/> under <paramref name="parent"/> (the tree's top when null), each with the groups and
        /// applications whose parent it is, unchecked.
        /// </summary>
        public static void AddKidsToTSNode(IEnumerable<UIAppGroup> groups, TSTreeView tree, TSTreeNode parent, IEnumerable<UIAppGroup> kids)
        {
            foreach (UIAppGroup kid in kids)
            {
                int image = kid.isApp ? ApplicationImage : GroupImage;
                TSTreeNode node = tree.AddNode(parent, kid.name, image, image, CheckState.Unchecked, kid);
                AddKidsToTSNode(groups, tree, node, groups.Where(g => g.parentId == kid.id && g != kid).ToList());
            }
        }

        /// <summary>
        /// Adds catalog groups, applications and packages as <see cref="AddKidsToTSNode(IEnumerable{UIAppGroup}, TSTreeView, TSTreeNode, IEnumerable{UIAppGroup})"/>
        /// does, showing <paramref name="imageList"/>.
        /// </summary>
        public static void AddKidsToTSNode(List<ASAppPackageGroupTree> groups, TSTreeView tree, TSTreeNode parent, List<ASAppPackageGroupTree> kids, ImageList imageList)
        {
            tree.ImageList = imageList;
            foreach (ASAppPackageGroupTree kid in kids)
            {
                int image = kid.IsApplication || kid.IsPackage() ? ApplicationImage : GroupImage;
                TSTreeNode node = tree.AddNode(parent, kid.Name, image, image, CheckState.Unchecked, kid);
                AddKidsToTSNode(groups, tree, node, groups.FindAll(g => g.ParentId == kid.MemberGroupId && g != kid), imageList);
            }
        }

        /// <summary>
        /// Adds catalog groups, applications and packages to <paramref name="nodes"/> of a plain tree, showing <paramref name="imageList"/>.
        /// </summary>
        public static void AddKidsToNodeWithIcon(List<UIAppPackageGroup> groups, TreeView tree, TreeNodeCollection nodes, List<UIAppPackageGroup> kids, ImageList imageList)
        {
            tree.ImageList = imageList;
            foreach (UIAppPackageGroup kid in kids)
            {
                TreeNode node = new TreeNode(kid.Name) { Tag = kid };
                node.ImageIndex = node.SelectedImageIndex = kid.IsApplication || kid.PackageId > 0 ? ApplicationImage : GroupImage;
                nodes.Add(node);
                AddKidsToNodeWithIcon(groups, tree, node.Nodes, groups.FindAll(g => g.ParentId == kid.MemberGroupId && g != kid), imageList);
            }
        }

        /// <summary>
        /// The node of the catalog group or application <paramref name="id"/> in a tree filled by <see cref="AddKidsToTSNode(List{ASAppPackageGroupTree}, TSTreeView, TSTreeNode, List{ASAppPackageGroupTree}, ImageList)"/>; null when absent.
        /// </summary>
        public static TreeNode FindAppPackageGroupNodeById(TreeNodeCollection nodes, long id)
        {
            return FindNode(nodes, tag => tag is ASAppPackageGroupTree group && group.MemberGroupId == id);
        }

        /// <summary>
        /// The node of the group or application <paramref name="id"/> in a tree of <see cref="UIAppGroup"/>s; null when absent.
        /// </summary>
        public static TreeNode FindNodeById(TreeNodeCollection nodes, long id)
        {
            string text = id.ToString();
            return FindNode(nodes, tag => tag is UIAppGroup group && group.id == text);
        }

        /// <summary>
        /// Lists the plug-ins with their icons (<paramref name="defaultIcon"/> for one without) and selects the one
        /// whose id is among <paramref name="savedTypes"/>.
        /// </summary>
        public static void InitTypeImageListBox(IEnumerable<UIPluginInfo> plugins, ImageListBoxControl listBox, string[] savedTypes, Icon defaultIcon)
        {
            ImageList images = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            if (defaultIcon != null)
            {
                images.Images.Add(defaultIcon);
            }
            listBox.Items.Clear();
            listBox.ImageList = images;
            foreach (UIPluginInfo plugin in plugins)
            {
                int image = defaultIcon != null ? 0 : -1;
                if (plugin.Icon != null)
                {
                    images.Images.Add(plugin.Icon);
                    image = images.Images.Count - 1;
                }
                int index = listBox.Items.Add(new ImageListBoxItem(plugin.Description, plugin.Description, image));
                if (IsSaved(plugin, savedTypes))
                {
                    listBox.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// Lists the plug-ins (value: plug-in id), those whose id is among <paramref name="savedTypes"/> checked.
        /// </summary>
        public static void InitTypeCheckedListBox(IEnumerable<UIPluginInfo> plugins, CheckedListBoxControl listBox, string[] savedTypes)
        {
            listBox.Items.Clear();
            foreach (UIPluginInfo plugin in plugins)
            {
                listBox.Items.Add(new CheckedListBoxItem(plugin.ID, plugin.Description), IsSaved(plugin, savedTypes));
            }
        }

        private static bool IsSaved(UIPluginInfo plugin, string[] savedTypes)
        {
            return savedTypes.Any(saved => string.Equals(saved.Trim(), plugin.ID.ToString(), StringComparison.OrdinalIgnoreCase));
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, Func<object, bool> matches)
        {
            foreach (TreeNode node in nodes)
            {
                TreeNode found = matches(node.Tag) ? node : FindNode(node.Nodes, matches);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
