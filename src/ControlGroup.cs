using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Group picker behind a "Grupa" button. It is never placed on its owner: the button shows the
    /// chosen group's name, and a click opens this control in a small window under the button with
    /// the group tree the logged user may see. Choosing a group raises EventSelect.
    /// </summary>
    public partial class ControlGroup : UserControl
    {
        /// <summary>
        /// Raised with the chosen group: from the drop-down, from Select(Group), and from Select()
        /// when it has to pick the first group.
        /// </summary>
        public event EventGroupSelect EventSelect;
        /// <summary>
        /// The chosen group; null only before the first Select and after ClearSelection.
        /// </summary>
        public Group mSelected = null;

        private Button mButton;
        /// <summary>
        /// Offers "- Zwolnieni -" (Group.mExempt), the employees who left, below the tree; only the
        /// employee list asks for it.
        /// </summary>
        private bool mExempt = false;
        /// <summary>
        /// The borderless window under the button that holds this control while the list is open.
        /// </summary>
        private Form mPopup = new Form();

        public ControlGroup()
        {
            InitializeComponent();
            mPopup.FormBorderStyle = FormBorderStyle.None;
            mPopup.ShowInTaskbar = false;
            mPopup.StartPosition = FormStartPosition.Manual;
            Dock = DockStyle.Fill;
            mPopup.Controls.Add(this);
            // A click anywhere else closes the list.
            mPopup.Deactivate += new EventHandler(popup_Deactivate);
        }

        public void Init(Control owner, Button button)
        {
            Init(owner, button, false);
        }

        public void Init(Control owner, Button button, bool exempt)
        {
            mButton = button;
            mExempt = exempt;
            mButton.Click += new EventHandler(buttonGroup_Click);
        }

        /// <summary>
        /// Builds the list: "- Wszyscy -" (Group.mAny) when the user is not limited to one group's
        /// subtree, the visible groups as a tree, and "- Zwolnieni -" when asked for in Init. The
        /// selection stays as it is.
        /// </summary>
        public void Fill()
        {
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            if (User.mLogged == null || User.IsAdminLogged() || User.HaveBaseAnyGroup())
                treeView.Nodes.Add(NewNode(Group.mAny));
            foreach (Group group in Group.mRoot)
                AddNode(treeView.Nodes, group);
            if (mExempt)
                treeView.Nodes.Add(NewNode(Group.mExempt));
            treeView.ExpandAll();
            treeView.EndUpdate();
            SetText();
        }

        /// <summary>
        /// Rebuilds the list after the groups changed. A selected group that is no longer listed
        /// is dropped, so the next Select picks the first one.
        /// </summary>
        public void UpdateData()
        {
            Fill();
            if (mSelected != null && Find(treeView.Nodes, mSelected) == null)
                mSelected = null;
            SetText();
        }

        /// <summary>
        /// Forgets the selection without raising EventSelect.
        /// </summary>
        public void ClearSelection()
        {
            mSelected = null;
        }

        /// <summary>
        /// With no group selected, selects the first one listed and raises EventSelect; with one
        /// selected it does nothing, so the owner's lists stay as they are.
        /// </summary>
        public new void Select()
        {
            if (mSelected != null) return;
            Select(treeView.Nodes.Count > 0 ? (Group)treeView.Nodes[0].Tag : Group.mAny);
        }

        public void Select(Group group)
        {
            mSelected = group;
            SetText();
            if (EventSelect != null) EventSelect(this, mSelected);
        }

        private TreeNode NewNode(Group group)
        {
            TreeNode node = new TreeNode(group.mName);
            node.Tag = group;
            return node;
        }

        private void AddNode(TreeNodeCollection nodes, Group group)
        {
            TreeNode node = NewNode(group);
            nodes.Add(node);
            foreach (Group subgroup in group.mSubgroup)
                AddNode(node.Nodes, subgroup);
        }

        private TreeNode Find(TreeNodeCollection nodes, Group group)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Tag == group) return node;
                TreeNode found = Find(node.Nodes, group);
                if (found != null) return found;
            }
            return null;
        }

        private void SetText()
        {
            mButton.Text = mSelected != null ? mSelected.mName : "";
        }

        /// <summary>
        /// Opens the tree under the button, at least as wide as the button, with the chosen group
        /// marked; a second click closes it.
        /// </summary>
        private void buttonGroup_Click(object sender, EventArgs e)
        {
            if (mPopup.Visible)
            {
                mPopup.Hide();
                return;
            }
            treeView.SelectedNode = mSelected != null ? Find(treeView.Nodes, mSelected) : null;
            mPopup.Size = new Size(Math.Max(mButton.Width, 200), 250);
            mPopup.Location = mButton.PointToScreen(new Point(0, mButton.Height));
            mPopup.Show(mButton.FindForm());
            treeView.Focus();
        }

        private void popup_Deactivate(object sender, EventArgs e)
        {
            mPopup.Hide();
        }

        /// <summary>
        /// A click on a group's name chooses it; a click on the plus or minus only opens or closes
        /// the branch.
        /// </summary>
        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !e.Node.Bounds.Contains(e.Location)) return;
            Choose(e.Node);
        }

        private void treeView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: if (treeView.SelectedNode != null) Choose(treeView.SelectedNode); break;
                case Keys.Escape: mPopup.Hide(); break;
                default: break;
            }
        }

        private void Choose(TreeNode node)
        {
            mPopup.Hide();
            Select((Group)node.Tag);
        }
    }
}
