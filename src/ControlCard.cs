using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Shows an employee's cards and lets the user add free cards or take cards away. The changes
    /// are kept aside and written only by Set, after the employee itself is saved, so Cancel in the
    /// dialog leaves the cards as they were.
    /// </summary>
    public partial class ControlCard : UserControl
    {
        private Employee mEmployee;
        /// <summary>
        /// The employee's cards as the user has changed them, and the free cards that can be added.
        /// Both follow the order of their combo boxes.
        /// </summary>
        private List<Card> mCards = new List<Card>();
        private List<Card> mFree = new List<Card>();

        public ControlCard()
        {
            InitializeComponent();
        }

        public void SetEmployee(Employee employee)
        {
            mEmployee = employee;
            mCards = new List<Card>(employee.mCards);
            mFree = Card.GetFree();
            Fill();
        }

        /// <summary>
        /// Writes the changes: cards taken away are freed and added cards are given to the
        /// employee. The employee must already have its mId.
        /// </summary>
        public void Set()
        {
            // Copies, because Free and Set change mEmployee.mCards.
            foreach (Card card in new List<Card>(mEmployee.mCards))
                if (!mCards.Contains(card))
                {
                    card.Free();
                    card.mEmployeeId = 0;
                }
            foreach (Card card in mCards)
                if (card.mEmployee != mEmployee)
                {
                    card.Set(mEmployee);
                    card.mEmployeeId = mEmployee.mId;
                }
        }

        private void Fill()
        {
            mCards.Sort(new CardSort());
            mFree.Sort(new CardSort());
            comboBoxCards.Items.Clear();
            foreach (Card card in mCards) comboBoxCards.Items.Add(card.mVirtualNumber);
            if (mCards.Count > 0) comboBoxCards.SelectedIndex = 0;
            comboBoxFree.Items.Clear();
            foreach (Card card in mFree) comboBoxFree.Items.Add(card.mVirtualNumber);
            if (mFree.Count > 0) comboBoxFree.SelectedIndex = 0;
            buttonRemove.Enabled = mCards.Count > 0;
            buttonAdd.Enabled = mFree.Count > 0;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            Card card = mFree[comboBoxFree.SelectedIndex];
            mFree.Remove(card);
            mCards.Add(card);
            Fill();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            Card card = mCards[comboBoxCards.SelectedIndex];
            mCards.Remove(card);
            mFree.Add(card);
            Fill();
        }
    }
}
