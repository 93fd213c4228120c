using System;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Chooses a group from the tree the logged user may see, starting at the current one. After
    /// Ok mSelected holds the choice; the caller stores it.
    /// </summary>
    public partial class FormGroup : Form
    {
        public Group mSelected;

        public FormGroup(Group current)
        {
            InitializeComponent();
            mSelected = current;
            // The same list as the group picker, without "- Zwolnieni -".
            Group.FillCreatedTree(treeView);
            if (User.mLogged == null || User.IsAdminLogged() || User.HaveBaseAnyGroup())
            {
                TreeNode node = new TreeNode(Group.mAny.mName);
                node.Tag = Group.mAny;
                treeView.Nodes.Insert(0, node);
            }
            treeView.ExpandAll();
            // The current group is marked, or the first one when it is not listed, so Ok always
            // has a group.
            treeView.SelectedNode = Find(treeView.Nodes, mSelected);
            if (treeView.SelectedNode == null && treeView.Nodes.Count > 0)
                treeView.SelectedNode = treeView.Nodes[0];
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
        private void FormGroup_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }
        private void FormGroup_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }
        private void FormGroup_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }
        private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            buttonOk_Click(sender, e);
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            mSelected = (Group)treeView.SelectedNode.Tag;
            DialogResult = DialogResult.OK;
        }
    }
}
