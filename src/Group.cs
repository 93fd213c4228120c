using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Employee group, a node of the group tree (table Groups: name and parent id, 0 for a root
    /// group). Two groups are not stored: mAny (id 0, every employee) and mExempt (the employees
    /// who left, "- Zwolnieni -"). A user who is not the administrator sees only the subtree of
    /// their own group (SetRoot).
    /// </summary>
    public class Group : SqlBase
    {
        public enum Base
        {
            Name, Parent
        }

        private static string mTable = "Groups";
        private static string[] mFields = { "Name", "Parent" };
        /// <summary>
        /// Every stored group; mRoot the top of the tree the logged user sees.
        /// </summary>
        public static List<Group> mList = new List<Group>();
        public static List<Group> mRoot = new List<Group>();
        public static Group mAny = new Group("- Wszyscy -");
        public static Group mExempt = new Group("- Zwolnieni -") { mId = -1 };
        public static long mUpdated = 0;

        public string mName = ""; // nazwa
        public Group mParent = null; // grupa nadrzędna, null dla głównej
        public List<Group> mSubgroup = new List<Group>(); // podgrupy
        public List<Employee> mEmployees = new List<Employee>(); // pracownicy tej grupy

        public Group()
        {
            mBase = new string[mFields.Length];
            mData = new string[mFields.Length];
        }

        public Group(string name) : this()
        {
            mName = name;
        }

        protected override void SetData(int index)
        {
            switch (index)
            {
                case 0: mData[0] = mName; break;
                case 1: mData[1] = mParent != null ? mParent.mId.ToString() : "0"; break;
            }
        }

        /// <summary>
        /// Stores the group and puts it under its parent, or among the roots.
        /// </summary>
        public void Insert()
        {
            Insert(mTable, mFields, SetData());
            mList.Add(this);
            Attach();
            Helper.SetUpdated(ref mUpdated);
        }

        /// <summary>
        /// Writes one field. For Parent the group also moves to the subgroups of its new mParent.
        /// </summary>
        public void Update(Base index)
        {
            SetData((int)index);
            Update(mTable, mFields, (int)index);
            if (index == Base.Parent)
            {
                Detach();
                Attach();
            }
            Helper.SetUpdated(ref mUpdated);
        }

        /// <summary>
        /// Deletes the group with its whole subtree. Their employees keep the group id, and on the
        /// next load they fall back to mAny (Employee.Select).
        /// </summary>
        public void Delete()
        {
            foreach (Group subgroup in new List<Group>(mSubgroup))
                subgroup.Delete();
            Delete(mTable);
            Detach();
            mList.Remove(this);
            Helper.SetUpdated(ref mUpdated);
        }

        private void Attach()
        {
            if (mParent != null) mParent.mSubgroup.Add(this);
            else mRoot.Add(this);
        }

        private void Detach()
        {
            mRoot.Remove(this);
            foreach (Group group in mList)
                group.mSubgroup.Remove(this);
        }

        /// <summary>
        /// True when an employee of this group belongs to the view of selected: selected is mAny,
        /// this group or one above it.
        /// </summary>
        public bool Contain(Group selected)
        {
            if (selected == null || IsExempt(selected)) return false;
            if (selected.mId == 0) return true;
            for (Group group = this; group != null; group = group.mParent)
                if (group == selected) return true;
            return false;
        }

        /// <summary>
        /// Loads every group and builds the tree; a parent id that names no group makes a root.
        /// </summary>
        public static void Select()
        {
            if (!Select(mTable, mFields)) return;
            mList.Clear();
            mRoot.Clear();
            List<int> parents = new List<int>();
            while (Read())
            {
                Group group = new Group();
                group.mId = GetInt(0);
                group.mName = GetString(1);
                parents.Add(GetInt(2));
                mList.Add(group);
            }
            CloseSelect();
            for (int i = 0; i < mList.Count; i++)
            {
                Group group = mList[i];
                foreach (Group parent in mList)
                    if (parent.mId == parents[i] && parent != group)
                        group.mParent = parent;
                group.Attach();
                group.SetBase(group.SetData());
            }
            Helper.SetUpdated(ref mUpdated);
        }

        /// <summary>
        /// Limits the visible tree to the group's subtree; mAny (or none) leaves every group.
        /// </summary>
        public static void SetRoot(Group group)
        {
            if (group == null || group.mId == 0) return;
            mRoot.Clear();
            mRoot.Add(group);
            Helper.SetUpdated(ref mUpdated);
        }

        private static bool IsVisible(Group group)
        {
            for (; group != null; group = group.mParent)
                if (mRoot.Contains(group)) return true;
            return false;
        }

        /// <summary>
        /// The visible group with this id, or null.
        /// </summary>
        public static Group Get(int id)
        {
            foreach (Group group in mList)
                if (group.mId == id && IsVisible(group))
                    return group;
            return null;
        }

        /// <summary>
        /// The visible group with this name, or null.
        /// </summary>
        public static Group Get(string name)
        {
            foreach (Group group in mList)
                if (group.mName == name && IsVisible(group))
                    return group;
            return null;
        }

        /// <summary>
        /// Any stored group with this id, whether visible or not, else mAny.
        /// </summary>
        public static Group GetAny(int id)
        {
            foreach (Group group in mList)
                if (group.mId == id)
                    return group;
            return mAny;
        }

        private static bool IsExempt(Group group)
        {
            return group == mExempt || group.mName == mExempt.mName;
        }

        /// <summary>
        /// A new list: for mAny every active employee, for mExempt those who left, for a group
        /// its own employees and then those of each subgroup, depth first.
        /// </summary>
        public static List<Employee> GetEmployees(Group group)
        {
            List<Employee> list = new List<Employee>();
            if (group == null) return list;
            if (IsExempt(group)) list.AddRange(mExempt.mEmployees);
            else if (group.mId == 0) list.AddRange(Employee.mList);
            else AddEmployees(list, group);
            return list;
        }

        private static void AddEmployees(List<Employee> list, Group group)
        {
            list.AddRange(group.mEmployees);
            foreach (Group subgroup in group.mSubgroup)
                AddEmployees(list, subgroup);
        }

        /// <summary>
        /// Registers an active employee in employee.mGroup (nothing when it has none).
        /// </summary>
        public static void AddEmployee(Employee employee)
        {
            if (employee.mGroup != null) employee.mGroup.mEmployees.Add(employee);
        }

        public static void RemoveEmployee(Employee employee)
        {
            if (employee.mGroup != null) employee.mGroup.mEmployees.Remove(employee);
        }

        public static void AddExemptEmployee(Employee employee)
        {
            mExempt.mEmployees.Add(employee);
        }

        public static void RemoveExemptEmployee(Employee employee)
        {
            mExempt.mEmployees.Remove(employee);
        }

        /// <summary>
        /// Empties every register, active and exempt, before Employee.Select loads them again.
        /// </summary>
        public static void ClearEmployees()
        {
            foreach (Group group in mList)
                group.mEmployees.Clear();
            mAny.mEmployees.Clear();
            mExempt.mEmployees.Clear();
        }

        /// <summary>
        /// Fills the tree with the visible stored groups: Tag the group, Text its name, image 0 for a
        /// group without subgroups and 1 (closed folder) for one with them.
        /// </summary>
        public static void FillCreatedTree(TreeView tree)
        {
            tree.Nodes.Clear();
            foreach (Group group in mRoot)
                AddNode(tree.Nodes, group);
        }

        private static void AddNode(TreeNodeCollection nodes, Group group)
        {
            TreeNode node = new TreeNode(group.mName);
            node.Tag = group;
            node.ImageIndex = group.mSubgroup.Count > 0 ? 1 : 0;
            node.SelectedImageIndex = node.ImageIndex;
            nodes.Add(node);
            foreach (Group subgroup in group.mSubgroup)
                AddNode(node.Nodes, subgroup);
        }
    }
}
