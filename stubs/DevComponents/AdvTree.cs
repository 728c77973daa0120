// Stand-in for the DevComponents DotNetBar library (an outside library that can't be had here),
// written from the project's callers only: the AdvTree check-box tree of ZALBEZO/frmKmlTree.cs
// and ZALBEZO/frmKmlTree.Designer.cs. The tree is a Control that hosts a docked Windows Forms
// TreeView with check boxes; each Node keeps its own TreeNode and shows it only while Visible.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public enum eColorSchemeStyle
    {
        VS2005
    }

    public delegate void AdvTreeCellEventHandler(object sender, AdvTreeCellEventArgs e);

    /// <summary>The check-box cell of a node.</summary>
    public class Cell
    {
        internal Cell(Node parent)
        {
            Parent = parent;
        }

        /// <summary>The node owning the cell.</summary>
        public Node Parent { get; }

        public bool Checked
        {
            get { return Parent.Checked; }
        }
    }

    public class AdvTreeCellEventArgs : EventArgs
    {
        internal AdvTreeCellEventArgs(Cell cell)
        {
            Cell = cell;
        }

        public Cell Cell { get; }
    }

    /// <summary>Lines between nodes; only kept, not drawn.</summary>
    public class NodeConnector : Component
    {
        public Color LineColor { get; set; }
    }

    /// <summary>The child nodes of a node, or the root nodes of a tree.</summary>
    public class NodeCollection : IEnumerable<Node>
    {
        private readonly List<Node> _items = new List<Node>();
        private readonly Node _ownerNode;
        private readonly AdvTree _ownerTree;

        internal NodeCollection(Node ownerNode)
        {
            _ownerNode = ownerNode;
        }

        internal NodeCollection(AdvTree ownerTree)
        {
            _ownerTree = ownerTree;
        }

        // Where the TreeNodes of the visible members of this collection live.
        private TreeNodeCollection Target
        {
            get { return _ownerNode != null ? _ownerNode.TreeNode.Nodes : _ownerTree.View.Nodes; }
        }

        public int Add(Node node)
        {
            if (node == null)
            {
                throw new ArgumentNullException(nameof(node));
            }
            if (node.Collection != null)
            {
                node.Collection.Detach(node);
            }

            _items.Add(node);
            node.Collection = this;
            node.Parent = _ownerNode;
            if (node.Visible)
            {
                Target.Add(node.TreeNode);
                AdvTree.RegisterImages(node);
            }
            return _items.Count - 1;
        }

        public IEnumerator<Node> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void Detach(Node node)
        {
            _items.Remove(node);
            node.TreeNode.Remove();
            node.Collection = null;
            node.Parent = null;
        }

        // Puts a node that became visible back among its visible siblings, in collection order.
        internal void Show(Node node)
        {
            int index = 0;
            foreach (Node sibling in _items)
            {
                if (sibling == node)
                {
                    break;
                }
                if (sibling.Visible)
                {
                    index++;
                }
            }
            Target.Insert(index, node.TreeNode);
            AdvTree.RegisterImages(node);
        }
    }

    /// <summary>A tree node with text, a check box and an image.</summary>
    public class Node
    {
        private static readonly ConditionalWeakTable<Image, string> ImageKeys = new ConditionalWeakTable<Image, string>();
        private static int _nextImageKey;

        private Image _image;
        private Image _imageExpanded;
        private bool _visible = true;

        public Node(string text)
        {
            TreeNode = new TreeNode(text ?? "");
            TreeNode.Tag = this;
            Nodes = new NodeCollection(this);
        }

        internal TreeNode TreeNode { get; }

        internal NodeCollection Collection { get; set; }

        public string Text
        {
            get { return TreeNode.Text; }
            set { TreeNode.Text = value ?? ""; }
        }

        /// <summary>Kept only: the hosted TreeView shows a check box on every node.</summary>
        public bool CheckBoxVisible { get; set; }

        /// <summary>Setting it from code does not raise AdvTree.AfterCheck; a user click does.</summary>
        public bool Checked
        {
            get { return TreeNode.Checked; }
            set
            {
                AdvTree tree = AdvTree.Of(TreeNode);
                if (tree != null)
                {
                    tree.SuppressCheckEvents++;
                }
                try
                {
                    TreeNode.Checked = value;
                }
                finally
                {
                    if (tree != null)
                    {
                        tree.SuppressCheckEvents--;
                    }
                }
            }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; ImagesChanged(); }
        }

        /// <summary>Image shown instead of Image while the node is expanded.</summary>
        public Image ImageExpanded
        {
            get { return _imageExpanded; }
            set { _imageExpanded = value; ImagesChanged(); }
        }

        public NodeCollection Nodes { get; }

        public Node Parent { get; internal set; }

        public object Tag { get; set; }

        public string TagString { get; set; } = "";

        /// <summary>A hidden node (and everything below it) is taken out of the displayed tree.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value)
                {
                    return;
                }
                _visible = value;
                if (Collection == null)
                {
                    return;
                }
                if (value)
                {
                    Collection.Show(this);
                }
                else
                {
                    TreeNode.Remove();
                }
            }
        }

        public void Expand()
        {
            TreeNode.Expand();
            ApplyImage();
        }

        internal static string KeyOf(Image image)
        {
            return image == null ? null : ImageKeys.GetValue(image, i => "image" + (++_nextImageKey));
        }

        private void ImagesChanged()
        {
            AdvTree.RegisterImages(this);
            ApplyImage();
        }

        // Shows ImageExpanded while expanded (when there is one), Image otherwise.
        internal void ApplyImage()
        {
            Image shown = TreeNode.IsExpanded && _imageExpanded != null ? _imageExpanded : _image;
            string key = KeyOf(shown) ?? "";
            if (TreeNode.ImageKey != key)
            {
                TreeNode.ImageKey = key;
                TreeNode.SelectedImageKey = key;
            }
        }
    }

    /// <summary>
    /// Tree of check-box nodes. AfterCheck is raised when the user checks or unchecks a node.
    /// </summary>
    public class AdvTree : Control, ISupportInitialize
    {
        private Image _checkBoxImageChecked;
        private Image _checkBoxImageUnChecked;

        public AdvTree()
        {
            View = new HostView(this);
            View.Dock = DockStyle.Fill;
            View.CheckBoxes = true;
            View.HideSelection = false;
            View.AfterCheck += View_AfterCheck;
            View.AfterExpand += View_AfterExpandOrCollapse;
            View.AfterCollapse += View_AfterExpandOrCollapse;
            Controls.Add(View);
            Nodes = new NodeCollection(this);
        }

        public event AdvTreeCellEventHandler AfterCheck;

        internal TreeView View { get; }

        internal int SuppressCheckEvents { get; set; }

        public NodeCollection Nodes { get; }

        public ElementStyleCollection Styles { get; } = new ElementStyleCollection();

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public ElementStyle CellStyleDefault { get; set; }

        public ElementStyle NodeStyle { get; set; }

        public ElementStyle NodeStyleSelected { get; set; }

        public NodeConnector NodesConnector { get; set; }

        public eColorSchemeStyle ColorSchemeStyle { get; set; }

        public bool AllowUserToResizeColumns { get; set; }

        public bool DragDropEnabled { get; set; }

        public bool DragDropNodeCopyEnabled { get; set; }

        public bool MultiNodeDragDropAllowed { get; set; }

        public bool SelectionBox { get; set; }

        public bool SelectionPerCell { get; set; }

        public string LicenseKey { get; set; }

        public bool FullRowSelect
        {
            get { return View.FullRowSelect; }
            set { View.FullRowSelect = value; }
        }

        public string PathSeparator
        {
            get { return View.PathSeparator; }
            set { View.PathSeparator = value; }
        }

        /// <summary>Check box image of a checked node (used together with CheckBoxImageUnChecked).</summary>
        public Image CheckBoxImageChecked
        {
            get { return _checkBoxImageChecked; }
            set { _checkBoxImageChecked = value; ApplyCheckBoxImages(); }
        }

        /// <summary>Check box image of an unchecked node (used together with CheckBoxImageChecked).</summary>
        public Image CheckBoxImageUnChecked
        {
            get { return _checkBoxImageUnChecked; }
            set { _checkBoxImageUnChecked = value; ApplyCheckBoxImages(); }
        }

        public void BeginUpdate()
        {
            View.BeginUpdate();
        }

        public void EndUpdate()
        {
            View.EndUpdate();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            View.BackColor = BackColor;
        }

        internal static AdvTree Of(TreeNode treeNode)
        {
            HostView view = treeNode.TreeView as HostView;
            return view?.Owner;
        }

        // Puts the images of a node and of everything below it into the image list of the tree
        // the node is shown in. Nodes not in a tree yet are registered when they are added.
        internal static void RegisterImages(Node node)
        {
            AdvTree tree = Of(node.TreeNode);
            if (tree != null)
            {
                tree.Register(node);
            }
        }

        private void Register(Node node)
        {
            AddImage(node.Image);
            AddImage(node.ImageExpanded);
            node.ApplyImage();
            foreach (Node child in node.Nodes)
            {
                Register(child);
            }
        }

        private void AddImage(Image image)
        {
            if (image == null)
            {
                return;
            }
            if (View.ImageList == null)
            {
                // All images are shown at the size of the first one. Index 0 is left blank so
                // nodes without an image show nothing.
                ImageList list = new ImageList();
                list.ColorDepth = ColorDepth.Depth32Bit;
                list.ImageSize = new Size(Math.Max(1, Math.Min(256, image.Width)), Math.Max(1, Math.Min(256, image.Height)));
                list.Images.Add(new Bitmap(list.ImageSize.Width, list.ImageSize.Height));
                View.ImageList = list;
                View.ImageIndex = 0;
                View.SelectedImageIndex = 0;
            }
            string key = Node.KeyOf(image);
            if (!View.ImageList.Images.ContainsKey(key))
            {
                View.ImageList.Images.Add(key, image);
            }
        }

        // The TreeView draws its check boxes from StateImageList: index 0 unchecked, 1 checked.
        private void ApplyCheckBoxImages()
        {
            if (_checkBoxImageChecked == null || _checkBoxImageUnChecked == null)
            {
                View.StateImageList = null;
                return;
            }
            ImageList list = new ImageList();
            list.ColorDepth = ColorDepth.Depth32Bit;
            list.ImageSize = _checkBoxImageUnChecked.Size;
            list.Images.Add(_checkBoxImageUnChecked);
            list.Images.Add(_checkBoxImageChecked);
            View.StateImageList = list;
        }

        private void View_AfterCheck(object sender, TreeViewEventArgs e)
        {
            Node node = e.Node?.Tag as Node;
            if (SuppressCheckEvents > 0 || node == null)
            {
                return;
            }
            AfterCheck?.Invoke(this, new AdvTreeCellEventArgs(new Cell(node)));
        }

        private void View_AfterExpandOrCollapse(object sender, TreeViewEventArgs e)
        {
            (e.Node?.Tag as Node)?.ApplyImage();
        }

        private sealed class HostView : TreeView
        {
            internal HostView(AdvTree owner)
            {
                Owner = owner;
            }

            internal AdvTree Owner { get; }
        }
    }
}
