// Stand-in for the DevComponents AdvTree: a TreeView whose nodes show their cells after the node text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public class NodeCollection
    {
        readonly TreeNodeCollection nodes;
        internal NodeCollection(TreeNodeCollection nodes) { this.nodes = nodes; }
        public int Count => nodes.Count;
        public Node this[int index] => (Node)nodes[index];
        public int Add(Node node) { return nodes.Add(node); }
        public void AddRange(Node[] range) { nodes.AddRange(range); }
        public void Clear() { nodes.Clear(); }
    }

    public class Cell
    {
        string text;
        internal Node Owner;
        public Cell() { }
        public Cell(string text) { this.text = text; }
        public string Text { get { return text; } set { text = value; Owner?.ShowText(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string TagString { get; set; }
        public ElementStyle StyleNormal { get; set; }
        public ElementStyle StyleMouseOver { get; set; }
    }

    public class CellCollection : List<Cell>
    {
        readonly Node node;
        internal CellCollection(Node node) { this.node = node; }
        /// <summary>
        /// Only Add gives a cell its owner and refreshes the label; cells put in through the other
        /// List methods do not show, unlike AdvTree, where every cell of a node shows.
        /// </summary>
        public new void Add(Cell cell) { cell.Owner = node; base.Add(cell); node.ShowText(); }
    }

    public class Node : TreeNode
    {
        string text = "";
        public Node() { Cells = new CellCollection(this); }
        public event EventHandler NodeClick;
        internal void OnNodeClick() { NodeClick?.Invoke(this, EventArgs.Empty); }
        public CellCollection Cells { get; }
        public new NodeCollection Nodes => new NodeCollection(base.Nodes);
        public new string Text { get { return text; } set { text = value ?? ""; ShowText(); } }
        /// <summary>
        /// Cell texts are joined after the node text with three spaces into the one label of the
        /// TreeNode, while AdvTree itself draws each cell in its own column; cell styles are not
        /// applied.
        /// </summary>
        internal void ShowText()
        {
            var parts = new List<string> { text };
            foreach (Cell c in Cells) parts.Add(c.Text);
            base.Text = string.Join("   ", parts);
        }
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value != CheckState.Unchecked; } }
        public bool Expanded { get { return IsExpanded; } set { if (value) Expand(); else Collapse(); } }
        public string TagString { get; set; }
        public bool IsDragNode { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
    }

    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }

    public static class NodeStyles
    {
        public static ElementStyle Yellow { get; } = new ElementStyle { BackColor = Color.LightYellow, Name = "Yellow" };
        public static ElementStyle BlueLight { get; } = new ElementStyle { BackColor = Color.LightBlue, Name = "BlueLight" };
    }

    public class AdvTree : TreeView, System.ComponentModel.ISupportInitialize
    {
        public AdvTree() { NodeMouseClick += (s, e) => (e.Node as Node)?.OnNodeClick(); }
        public new NodeCollection Nodes => new NodeCollection(base.Nodes);
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public List<ElementStyle> Styles { get; } = new List<ElementStyle>();
        public ElementStyle NodeStyle { get; set; }
        public NodeConnector NodesConnector { get; set; }
        public string LicenseKey { get; set; }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        bool suspend;
        public bool SuspendPaint { get { return suspend; } set { if (value == suspend) return; suspend = value; if (value) BeginUpdate(); else EndUpdate(); } }
    }
}
