/*
 * Shows the group hierarchy in a tree and keeps it in step with the Group objects, each held in
 * its node's Tag. Init builds the nodes from Group.FillCreatedTree. Adding, renaming, Ctrl-drag
 * moving and removing change the tree and then call Insert, Update or Delete on the group. Image
 * indexes 0, 1 and 2 (keys Group, Folder, FolderOpen in imageList) mark a group without children,
 * a collapsed parent and an expanded or newly filled parent. Label editing is switched on just
 * before an edit starts and off again in AfterLabelEdit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PelviRel.Properties;

namespace PelviRel
{
    public class ControlGroups : ControlModule
    {
        public ControlGroups()
        {
            InitializeComponent();
            mTitle = "Grupy";
        }

        public override void Init()
        {
            // Builds the nodes from the loaded groups, then opens every level so the whole
            // hierarchy is visible at once.
            Group.FillCreatedTree(treeView);
            treeView.ExpandAll();
        }

        public override void ShowModule()
        {
            base.ShowModule();
            mHelpTopicId = "12";

            FormMain.mInstance.SetModule(this);
            FormMain.mInstance.toolStripModulePrint.Enabled = false;
            FormMain.mInstance.toolStripModulePrintPreview.Enabled = false;
        }

        /// <summary>
        /// A null selected node makes a top-level group. The group is inserted before its node is
        /// built, so a node's Tag always holds a stored group. The new node is then opened for
        /// renaming, and AfterLabelEdit saves the name the user types.
        /// </summary>
        public void Add(TreeNode selected)
        {
            Group group = new Group();
            group.mParent = selected != null ? (Group)selected.Tag : null;
            group.mName = "Grupa";
            group.Insert();

            TreeNode node = new TreeNode();
            node.Tag = group;
            node.Text = group.mName;

            if (selected != null)
            {
                // A node that gets its first child swaps the plain group image 0 for the folder
                // image 1.
                if (selected.Nodes.Count == 0)
                {
                    selected.ImageIndex = 1;
                    selected.SelectedImageIndex = 1;
                }
                selected.Nodes.Add(node);
            }
            else
                treeView.Nodes.Add(node);

            // BeginEdit only works while LabelEdit is on; AfterLabelEdit turns it off again, so
            // ordinary clicks never start an edit.
            treeView.LabelEdit = true;
            treeView.SelectedNode = node;
            treeView.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Right-click selects the node under the cursor so the context menu acts on it. On empty
        /// space GetNodeAt gives null, which clears the selection and disables the per-node menu
        /// items.
        /// </summary>
        private void treeView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                treeView.SelectedNode = treeView.GetNodeAt(e.X, e.Y);
        }

        private void treeView_MouseClick(object sender, MouseEventArgs e)
        {
            // Alt held with a left click is the mouse shortcut for renaming the clicked node.
            if (e.Button == MouseButtons.Left && ModifierKeys == Keys.Alt)
            {
                TreeNode node = treeView.GetNodeAt(e.X, e.Y);
                if (node == null) return;
                treeView.LabelEdit = true;
                node.BeginEdit();
            }
        }

        private void treeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            treeView.LabelEdit = false;
            if (e.Label == null) return;
            Group group = (Group)e.Node.Tag;
            // Label is null when the edit is cancelled, so nothing is stored. Names are cut to 64
            // characters; a 70-character label keeps its first 64, and the node shows the cut name.
            group.mName = e.Label.Length <= 64 ? e.Label : e.Label.Substring(0, 64);
            // Only the name is written back; Group.Base.Name picks that field.
            group.Update(Group.Base.Name);
            // Cancelling stops the TreeView from applying the full label after this handler, so
            // the node text set here stays the cut name.
            if (e.Label.Length > 64) { e.CancelEdit = true; e.Node.Text = group.mName; }
        }

        private void treeView_DragOver(object sender, DragEventArgs e)
        {
            TreeNode node = treeView.GetNodeAt(treeView.PointToClient(new Point(e.X, e.Y)));

            // Move is the default. A null target node (empty space) keeps it, and the drop then
            // makes the group top-level.
            e.Effect = DragDropEffects.Move;
            // The dragged group is the selected node: with none selected (an item dragged in from
            // elsewhere) there is nothing to move.
            if (treeView.SelectedNode == null) e.Effect = DragDropEffects.None;
            else if (node != null)
            {
                // Dropping a node on itself or on its current parent would change nothing, so the
                // drop is refused.
                if (node == treeView.SelectedNode || node == treeView.SelectedNode.Parent)
                {
                    e.Effect = DragDropEffects.None;
                }
                else
                {
                    // Walks from the target up to the root. Finding the dragged node on the way
                    // means the target is its descendant, and a group cannot move under its own
                    // subgroup. Example: dragging A over A/B/C meets B, then A, and refuses.
                    for (TreeNode n = node.Parent; n != null; n = n.Parent)
                    {
                        if (n == treeView.SelectedNode)
                        {
                            e.Effect = DragDropEffects.None;
                            return;
                        }
                    }
                }
            }
        }

        private void treeView_DragDrop(object sender, DragEventArgs e)
        {
            // Ctrl must still be held at drop time, as it was when MouseMove started the drag.
            if (ModifierKeys != Keys.Control) return;
            TreeNode target = treeView.GetNodeAt(treeView.PointToClient(new Point(e.X, e.Y)));
            TreeNode source = treeView.SelectedNode;

            // Checked before Remove, while the old parent still counts the source. A count of 1
            // means the parent loses its last child and goes back to image 0.
            if (source.Parent != null && source.Parent.Nodes.Count == 1)
            {
                source.Parent.ImageIndex = 0;
                source.Parent.SelectedImageIndex = 0;
            }

            source.Remove();
            if (target == null)
            {
                treeView.Nodes.Add(source);
                ((Group)source.Tag).mParent = null;
            }
            else
            {
                // Re-parenting in the tree and in the Group object happen together, and only the
                // Parent field is written.
                target.Nodes.Add(source);
                target.ImageIndex = 2;
                target.SelectedImageIndex = 2;
                ((Group)source.Tag).mParent = (Group)target.Tag;
            }
            ((Group)source.Tag).Update(Group.Base.Parent);

            // The moved node is selected again so the next menu action or drag applies to it.
            treeView.SelectedNode = source;
        }

        private void treeView_MouseMove(object sender, MouseEventArgs e)
        {
            // The drag carries the selected node, and DragOver and DragDrop read it back from
            // SelectedNode rather than from the drag data.
            if (e.Button == MouseButtons.Left && ModifierKeys == Keys.Control && treeView.SelectedNode != null)
                treeView.DoDragDrop(treeView.SelectedNode, DragDropEffects.Move);
        }

        private void treeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            e.Node.ImageIndex = 2;
            e.Node.SelectedImageIndex = 2;
        }

        private void treeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            e.Node.ImageIndex = 1;
            e.Node.SelectedImageIndex = 1;
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Subgroup, rename and remove need a target node, so they are enabled only while a
            // node is selected. Adding a top-level group is always possible.
            bool b = treeView.SelectedNode != null;
            menuItemAddSubgroup.Enabled = b;
            menuItemRename.Enabled = b;
            menuItemRemove.Enabled = b;
        }

        private void menuItemAddGroup_Click(object sender, EventArgs e)
        {
            Add(null);
        }

        private void menuItemAddSubgroup_Click(object sender, EventArgs e)
        {
            Add(treeView.SelectedNode);
        }

        private void menuItemRename_Click(object sender, EventArgs e)
        {
            treeView.LabelEdit = true;
            treeView.SelectedNode.BeginEdit();
        }

        private void menuItemRemove_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Czy na pewno chcesz usunąć grupe!",
                "Grupa", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Group group = (Group)treeView.SelectedNode.Tag;
                // The count is taken before Delete, so 1 means this group is the parent's last
                // subgroup. Only then does the parent get image 0 and take over the employees of
                // this group and of all its descendants.
                if (group.mParent != null && group.mParent.mSubgroup.Count == 1)
                {
                    treeView.SelectedNode.Parent.ImageIndex = 0;
                    treeView.SelectedNode.Parent.SelectedImageIndex = 0;
                    TransferEmployees(group.mParent.mEmployees, group);
                }
                group.Delete();
                treeView.SelectedNode.Remove();
            }     
        }

        /// <summary>
        /// Depth-first: appends this group's employees, then those of each subgroup. Example: 2
        /// employees here and 3 in one subgroup add 5 entries. Nothing is deduplicated.
        /// </summary>
        private void TransferEmployees(List<Employee> list, Group group)
        {
            list.AddRange(group.mEmployees);
            foreach (Group subgroup in group.mSubgroup)
                TransferEmployees(list, subgroup); 
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// AllowDrop on the tree is needed for DragOver and DragDrop to fire. Image keys 0, 1 and 2
        /// set at the end match the indexes the handlers use.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlGroups));
            this.treeView = new System.Windows.Forms.TreeView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAddGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAddSubgroup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorRename = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemRename = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorRemove = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView
            // 
            this.treeView.AllowDrop = true;
            this.treeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(176)))), ((int)(((byte)(176)))));
            this.treeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView.ContextMenuStrip = this.contextMenuStrip;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.treeView.HideSelection = false;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Margin = new System.Windows.Forms.Padding(0);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(500, 250);
            this.treeView.TabIndex = 10;
            this.treeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView_AfterLabelEdit);
            this.treeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeCollapse);
            this.treeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeExpand);
            this.treeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
            this.treeView.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView_DragOver);
            this.treeView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseClick);
            this.treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            this.treeView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseMove);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAddGroup,
            this.menuItemAddSubgroup,
            this.menuItemSeparatorRename,
            this.menuItemRename,
            this.menuItemSeparatorRemove,
            this.menuItemRemove});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(161, 126);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // menuItemAddGroup
            // 
            this.menuItemAddGroup.Image = global::PelviRel.Properties.Resources.MenuItemAdd;
            this.menuItemAddGroup.Name = "menuItemAddGroup";
            this.menuItemAddGroup.Size = new System.Drawing.Size(160, 22);
            this.menuItemAddGroup.Text = "Dodaj grupę";
            this.menuItemAddGroup.Click += new System.EventHandler(this.menuItemAddGroup_Click);
            // 
            // menuItemAddSubgroup
            // 
            this.menuItemAddSubgroup.Image = global::PelviRel.Properties.Resources.MenuItemAdd;
            this.menuItemAddSubgroup.Name = "menuItemAddSubgroup";
            this.menuItemAddSubgroup.Size = new System.Drawing.Size(160, 22);
            this.menuItemAddSubgroup.Text = "Dodaj podgrupę";
            this.menuItemAddSubgroup.Click += new System.EventHandler(this.menuItemAddSubgroup_Click);
            // 
            // menuItemSeparatorRename
            // 
            this.menuItemSeparatorRename.Name = "menuItemSeparatorRename";
            this.menuItemSeparatorRename.Size = new System.Drawing.Size(157, 6);
            // 
            // menuItemRename
            // 
            this.menuItemRename.Image = global::PelviRel.Properties.Resources.MenuItemEdit;
            this.menuItemRename.Name = "menuItemRename";
            this.menuItemRename.Size = new System.Drawing.Size(160, 22);
            this.menuItemRename.Text = "Zmień nazwę";
            this.menuItemRename.Click += new System.EventHandler(this.menuItemRename_Click);
            // 
            // menuItemSeparatorRemove
            // 
            this.menuItemSeparatorRemove.Name = "menuItemSeparatorRemove";
            this.menuItemSeparatorRemove.Size = new System.Drawing.Size(157, 6);
            // 
            // menuItemRemove
            // 
            this.menuItemRemove.Image = global::PelviRel.Properties.Resources.MenuItemRemove;
            this.menuItemRemove.Name = "menuItemRemove";
            this.menuItemRemove.Size = new System.Drawing.Size(160, 22);
            this.menuItemRemove.Text = "Usuń";
            this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Group.png");
            this.imageList.Images.SetKeyName(1, "Folder.png");
            this.imageList.Images.SetKeyName(2, "FolderOpen.png");
            // 
            // ControlGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeView);
            this.Name = "ControlGroups";
            this.Size = new System.Drawing.Size(500, 250);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItemAddGroup;
        private System.Windows.Forms.ToolStripMenuItem menuItemRename;
        private System.Windows.Forms.ToolStripMenuItem menuItemRemove;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripMenuItem menuItemAddSubgroup;
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorRename;
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorRemove;
    }
}
