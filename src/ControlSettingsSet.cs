/*
 * Groups the settings screens as tabs, each holding a ControlModule child: properties, groups,
 * users (tab text "Klienci") and info. On first show, Init removes the groups and users tabs
 * unless an administrator is logged in. Whenever the module is shown or the tab changes, the child
 * shown before is hidden and the selected tab's child is shown through its own ShowModule, so each
 * child runs its Init lazily.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{
  public class ControlSettingsSet : ControlModule
  {
    //Zmienne
    private TabControl tabControl;
    private TabPage tabPageProperties;
    private TabPage tabPageUsers;
    private ImageList imageList;
    private TabPage tabPageGroups;
    private ControlGroups cGroups;
    private ControlProperties cProperties;
    private TabPage tabPageInfo;
    private ControlInfo cInfo;
    public ControlUsers cUsers;
    /// <summary>
    /// Child that was shown last; it stays null until the first ShowModuleTitle, so the first call
    /// has nothing to hide.
    /// </summary>
    private ControlModule mSelected = null;
    private IContainer components = null;
    //--------------------------------------------------------------------
    public ControlSettingsSet()
    {
      InitializeComponent();
    }
    //--------------------------------------------------------------------
    public override void Init()
    {
      // Reached once, through the base ShowModule; the removed tabs cannot be selected, so their
      // children are never shown from here.
      if (!User.IsAdminLogged())
      {
        tabControl.TabPages.Remove(tabPageGroups);
        tabControl.TabPages.Remove(tabPageUsers);
      }
    }
    //--------------------------------------------------------------------
    public override void ShowModule()
    {
      // Base first, so the tabs are already removed by Init before the selected tab is read.
      base.ShowModule();
      ShowModuleTitle();
    }
    //--------------------------------------------------------------------
    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      ShowModuleTitle();
    }
    //--------------------------------------------------------------------
    private void ShowModuleTitle()
    {
      if (mSelected != null)
        mSelected.HideModule();
      // Matches on the tab page Name set in InitializeComponent; an unmatched name leaves
      // mSelected as it was, after it has already been hidden.
      switch (tabControl.SelectedTab.Name)
      {
        case "tabPageProperties": cProperties.ShowModule(); cProperties.Focus(); mSelected = cProperties; break;
        case "tabPageGroups": cGroups.ShowModule(); cGroups.Focus(); mSelected = cGroups; break;
        case "tabPageUsers": cUsers.ShowModule(); cUsers.Focus(); mSelected = cUsers; break;
        case "tabPageInfo": cInfo.ShowModule(); cInfo.Focus(); mSelected = cInfo; break;
        default: break;
      }
    }
    //--------------------------------------------------------------------
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
    //--------------------------------------------------------------------
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(ControlSettingsSet));
      this.tabControl = new TabControl();
      this.tabPageProperties = new TabPage();
      this.cProperties = new ControlProperties();
      this.tabPageGroups = new TabPage();
      this.cGroups = new ControlGroups();
      this.tabPageUsers = new TabPage();
      this.cUsers = new ControlUsers();
      this.tabPageInfo = new TabPage();
      this.cInfo = new ControlInfo();
      this.imageList = new ImageList(this.components);
      this.tabControl.SuspendLayout();
      this.tabPageProperties.SuspendLayout();
      this.tabPageGroups.SuspendLayout();
      this.tabPageUsers.SuspendLayout();
      this.tabPageInfo.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl
      // 
      this.tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.tabControl.Controls.Add(this.tabPageProperties);
      this.tabControl.Controls.Add(this.tabPageGroups);
      this.tabControl.Controls.Add(this.tabPageUsers);
      this.tabControl.Controls.Add(this.tabPageInfo);
      this.tabControl.ImageList = this.imageList;
      this.tabControl.ItemSize = new Size(80, 32);
      this.tabControl.Location = new Point(3, 3);
      this.tabControl.Name = "tabControl";
      this.tabControl.Padding = new Point(3, 3);
      this.tabControl.RightToLeft = RightToLeft.No;
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new Size(634, 314);
      this.tabControl.TabIndex = 10;
      this.tabControl.SelectedIndexChanged += new EventHandler(this.tabControl_SelectedIndexChanged);
      // 
      // tabPageProperties
      // 
      this.tabPageProperties.Controls.Add(this.cProperties);
      this.tabPageProperties.ImageIndex = 0;
      this.tabPageProperties.Location = new Point(4, 36);
      this.tabPageProperties.Name = "tabPageProperties";
      this.tabPageProperties.Padding = new Padding(3);
      this.tabPageProperties.Size = new Size(626, 274);
      this.tabPageProperties.TabIndex = 4;
      this.tabPageProperties.Text = "Parametry  ";
      this.tabPageProperties.UseVisualStyleBackColor = true;
      // 
      // cProperties
      // 
      this.cProperties.BackColor = SystemColors.Control;
      this.cProperties.BorderStyle = BorderStyle.FixedSingle;
      this.cProperties.Dock = DockStyle.Fill;
      this.cProperties.Location = new Point(3, 3);
      this.cProperties.Name = "cProperties";
      this.cProperties.Size = new Size(620, 268);
      this.cProperties.TabIndex = 1;
      // 
      // tabPageGroups
      // 
      this.tabPageGroups.Controls.Add(this.cGroups);
      this.tabPageGroups.ImageIndex = 2;
      this.tabPageGroups.Location = new Point(4, 36);
      this.tabPageGroups.Name = "tabPageGroups";
      this.tabPageGroups.Padding = new Padding(3);
      this.tabPageGroups.Size = new Size(626, 274);
      this.tabPageGroups.TabIndex = 2;
      this.tabPageGroups.Text = "Grupy  ";
      this.tabPageGroups.UseVisualStyleBackColor = true;
      // 
      // cGroups
      // 
      this.cGroups.Dock = DockStyle.Fill;
      this.cGroups.Location = new Point(3, 3);
      this.cGroups.Name = "cGroups";
      this.cGroups.Size = new Size(620, 268);
      this.cGroups.TabIndex = 0;
      // 
      // tabPageUsers
      // 
      this.tabPageUsers.Controls.Add(this.cUsers);
      this.tabPageUsers.ImageIndex = 1;
      this.tabPageUsers.Location = new Point(4, 36);
      this.tabPageUsers.Name = "tabPageUsers";
      this.tabPageUsers.Padding = new Padding(3);
      this.tabPageUsers.Size = new Size(626, 274);
      this.tabPageUsers.TabIndex = 1;
      this.tabPageUsers.Text = "Klienci  ";
      this.tabPageUsers.UseVisualStyleBackColor = true;
      // 
      // cUsers
      // 
      this.cUsers.Dock = DockStyle.Fill;
      this.cUsers.Location = new Point(3, 3);
      this.cUsers.Name = "cUsers";
      this.cUsers.Size = new Size(620, 268);
      this.cUsers.TabIndex = 0;
      // 
      // tabPageInfo
      // 
      this.tabPageInfo.Controls.Add(this.cInfo);
      this.tabPageInfo.ImageIndex = 5;
      this.tabPageInfo.Location = new Point(4, 36);
      this.tabPageInfo.Name = "tabPageInfo";
      this.tabPageInfo.Padding = new Padding(3);
      this.tabPageInfo.Size = new Size(626, 274);
      this.tabPageInfo.TabIndex = 5;
      this.tabPageInfo.Text = "Informacja  ";
      this.tabPageInfo.UseVisualStyleBackColor = true;
      // 
      // cInfo
      // 
      this.cInfo.Dock = DockStyle.Fill;
      this.cInfo.Location = new Point(3, 3);
      this.cInfo.Name = "cInfo";
      this.cInfo.Size = new Size(620, 268);
      this.cInfo.TabIndex = 0;
      // 
      // imageList
      // 
      this.imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
      this.imageList.TransparentColor = Color.Transparent;
      this.imageList.Images.SetKeyName(0, "Properties.png");
      this.imageList.Images.SetKeyName(1, "Users.png");
      this.imageList.Images.SetKeyName(2, "Groups.png");
      this.imageList.Images.SetKeyName(3, "AbsenceDefinitions.png");
      this.imageList.Images.SetKeyName(4, "Modules.png");
      this.imageList.Images.SetKeyName(5, "Info.png");
      // 
      // ControlSettingsSet
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.tabControl);
      this.Name = "ControlSettingsSet";
      this.Size = new Size(640, 320);
      this.tabControl.ResumeLayout(false);
      this.tabPageProperties.ResumeLayout(false);
      this.tabPageGroups.ResumeLayout(false);
      this.tabPageUsers.ResumeLayout(false);
      this.tabPageInfo.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
