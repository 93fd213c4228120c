using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace PelviRel
{
	//=============================================================================
	// CONTROLE: DATAVIEW
	//=============================================================================
	public class ControlDataView : UserControl
	{
		//=============================================================================
		// ENUNMERADORES
		//=============================================================================
		public enum Sel { None, Column, Row, Cell }
		public enum SelCol { None, Resize, Sort }

		//=============================================================================
		// TABELA
		//=============================================================================
		public DataViewCell mSelectionCell;
		public bool mEnabled = true;
		public List<DataViewColumn> mColumns = new List<DataViewColumn>();
		public List<DataViewRow> mRows = new List<DataViewRow>();
		public DataViewRow mRowSummary = null;
		public int mColFreeze = -1;

		//=============================================================================
		// DESENHO
		//=============================================================================
		public int mHeadSize = 19;
		public int mRowSize = 17;
		public int mColMinSize = 13;
		public int mDataLeft = 0;
		public int mDataUp = 0;
		public int mDataWidth = 0;
		public int mDataHeight = 0;
		public int mAreaWidth = 0;
		public int mAreaHeight = 0;
		public DataViewColumn mSort = null;
		public int mRowSelect = 0;
		public int mColSelect = 0;
		public int mColVisibleFirst = 0;
		public int mRowVisibleFirst = 0;
		public int mColVisibleLast = -1;
		public int mRowVisibleLast = -1;
		public int mColOffset = 0;
		public int mRowOffset = 0;
		public Font mFont = new Font("Microsoft Sans Serif", 8.25F);
		public SolidBrush mBrushFont = new SolidBrush(Color.Black);
		public Pen mPen = new Pen(Color.FromArgb(230, 231, 239));
		public Pen mPenHeader = new Pen(Color.FromArgb(189, 190, 206));
		public Pen mPenDark = new Pen(Color.FromArgb(150, 150, 150));
		public Color mGradientBegin = Color.FromArgb(240, 240, 240);
		public Color mGradientEnd = Color.FromArgb(210, 210, 210);

		VScrollBar mVScrollBar = new VScrollBar();
		HScrollBar mHScrollBar = new HScrollBar();
		TextBox mTextBox = new TextBox();
		bool mScrollBarUpdate = true;

		//=============================================================================
		// SELEÇÃO
		//=============================================================================
		public bool mSel = true;
		public bool mSelRows = false;
		public bool mSelColumn = false;
		public bool mSelColumns = false;
		public bool mSelCell = false;
		public bool mSelCells = false;
		public bool mSelDeselect = false;

		public Sel mSelectionType = Sel.None;
		public int mSelectionData = 0;
		public List<DataViewItem> mSelection = new List<DataViewItem>();

		public Sel mSelectedType = Sel.None;
		public int mSelectedData = 0;
		public DataViewItem mSelectedItem = null;

		int mMouseX = 0;
		SelCol mSelColType = SelCol.None;
		DataViewColumn mResizeCol = null;

		//=============================================================================
		// COPIA
		//=============================================================================
		public Sel mCopiesType = Sel.None;
		public DataViewCell[,] mCopies = null;
		public int mCopiesRows = 0;
		public int mCopiesCols = 0;
		public event EventDataViewEditCell EventEditCell;
		public EventHandler EventEdit { set { pictureBox.DoubleClick += value; } }
		public event EventDataViewCopyCell EventCopyCell;
		public event EventDataViewSelection EventSelection;

		private PictureBox pictureBox;
		private IContainer components = null;

		/// <summary>
		/// Construtor vazio.
		/// </summary>
		public ControlDataView()
		{
			InitializeComponent();

			pictureBox.MouseWheel += pictureBox_MouseWheel;

			mVScrollBar.Visible = false;
			mVScrollBar.SmallChange = 50;
			mVScrollBar.LargeChange = 50;
			mVScrollBar.ValueChanged += UpdateVScrollBar;
			Controls.Add(mVScrollBar);

			mHScrollBar.Visible = false;
			mHScrollBar.SmallChange = 50;
			mHScrollBar.LargeChange = 50;
			mHScrollBar.ValueChanged += UpdateHScrollBar;
			Controls.Add(mHScrollBar);

			mTextBox.Visible = false;
			mTextBox.BorderStyle = BorderStyle.None;
			mTextBox.Font = new Font("Microsoft Sans Serif", 8.25F);
			mTextBox.Leave += textBox_Leave;
			mTextBox.KeyPress += textBox_KeyPress;
			Controls.Add(mTextBox);

			pictureBox.SendToBack();
		}

		/// <summary>
		/// Recebe as teclas digitadas pelo usuario no controle.
		/// </summary>
		private void ControlDataView_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.C:
					if (Control.ModifierKeys == Keys.Control)
					{
						if (mSelectedType == Sel.None) return;
						Copy();
					}
					break;
			}
		}

		/// <summary>
		/// Indica se o controle esta desabilitado.
		/// </summary>
		public void SetEnabled(bool enabled)
		{
			mEnabled = enabled;
		}

		//=============================================================================
		// CONTROLE DE COLUNAS
		//=============================================================================
		/// <summary>
		/// Adiciona uma nova coluna a tabela: Cabeçalho formatado com o símbolo \n.
		/// </summary>
		public void AddColumn(string name, int size, DataType type, SortType sort, int data, bool resize, bool edit, bool copy, Align align)
		{
			AddColumn(new DataViewColumn(name, size, type, sort, data, resize, edit, copy, align, align));
		}
		public void AddColumn(string name, int size, DataType type, SortType sort, int data, bool resize, bool edit, bool copy, Align align, Align alignData)
		{
			AddColumn(new DataViewColumn(name, size, type, sort, data, resize, edit, copy, align, alignData));
		}

		/// <summary>
		/// Adiciona uma nova coluna a tabela: Cabeçalho formatado com o símbolo \n.
		/// </summary>
		public void AddColumn(DataViewColumn column)
		{
			column.mIndex = mColumns.Count;
			if (mColumns.Count > 0) // Verifica se e a primeira coluna
			{
				column.mBegin = mColumns[mColumns.Count - 1].mEnd;
				column.mEnd = column.mBegin + column.mSize;
			}
			else
			{
				column.mBegin = 0;
				column.mEnd = column.mSize;

				if (column.mSortType != SortType.None) column.mSort = Sort.Asceding;
				mSort = column;
			}
			mColumns.Add(column);
		}

		/// <summary>
		/// Adiciona uma nova linha a tabela.
		/// </summary>
		public void AddRow(DataViewRow row)
		{
			row.SetColumns(mColumns);
			mRows.Add(row);
		}

		/// <summary>
		/// Adiciona uma linha de resumo a tabela.
		/// </summary>
		public void SetRowSummary(DataViewRow row)
		{
			row.SetColumns(mColumns);
			mRowSummary = row;
		}

		/// <summary>
		/// Remove uma coluna da tabela (somente cabeçalho, dados serão removidos).
		/// </summary>
		public void RemoveColumn(DataViewColumn column)
		{
			foreach (DataViewRow row in mRows) row.mCells.RemoveAt(column.mIndex);
			if (mRowSummary != null) mRowSummary.mCells.RemoveAt(column.mIndex);
			mColumns.Remove(column);
			SetColumnsSize();
		}

		/// <summary>
		/// Remove uma linha da tabela (somente dados).
		/// </summary>
		public void RemoveRow(DataViewRow row)
		{
			mRows.Remove(row);
			for (int i = 0; i < mRows.Count; i++) mRows[i].mIndex = i;
		}

		/// <summary>
		/// Remove a linha de resumo da tabela.
		/// </summary>
		public void RemoveRowSummary()
		{
			mRowSummary = null;
		}

		/// <summary>
		/// Preenche o menu com as colunas da tabela.
		/// </summary>
		public void FillMenuColumnVisible(ToolStripMenuItem menuItem)
		{
			foreach (DataViewColumn column in mColumns)
			{
				ToolStripMenuItem item = new ToolStripMenuItem(column.mName.Replace("\n", " "), null, new EventHandler(SetColumnVisible));
				item.Checked = column.mVisible;
				item.Tag = column;
				menuItem.DropDownItems.Add(item);
			}
		}

		/// <summary>
		/// Seta a visibilidade de uma coluna através do menu.
		/// </summary>
		public void SetColumnVisible(object sender, EventArgs e)
		{
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			DataViewColumn column = (DataViewColumn)item.Tag;
			column.mVisible = !column.mVisible;
			item.Checked = column.mVisible;
			SetColumnsSize();
		}

		/// <summary>
		/// Seta a visibilidade de uma coluna com o índice.
		/// </summary>
		public void SetColumnVisible(int index, bool visible)
		{
			if (index < 0 || index >= mColumns.Count) return;
			mColumns[index].mVisible = visible;
			SetColumnsSize();
		}

		/// <summary>
		/// Altera apenas o tamanho de uma determinada coluna.
		/// </summary>
		private void SetColumnSize(int index, int offset)
		{
			mColumns[index].mEnd += offset;
			for (int i = index + 1; i < mColumns.Count; i++)
			{
				mColumns[i].mBegin += offset;
				mColumns[i].mEnd += offset;
			}
			UpdateData();
		}

		/// <summary>
		/// Metodo para reposicionar as colunas de acordo com o tamanho.
		/// </summary>
		public void SetColumnsSize()
		{
			int size = 0;
			int index = 0;
			foreach (DataViewColumn column in mColumns)
			{
				column.mIndex = index;
				if (column.mVisible)
				{
					column.mBegin = size;
					size += column.mSize;
					column.mEnd = size;
				}
				else
				{
					column.mBegin = size;
					column.mEnd = size;
				}
				index++;
			}
			UpdateData();
		}

		//=============================================================================
		// LIMPA A TABELA
		//=============================================================================
		/// <summary>
		/// Metodo para limpar tabela e atualizar.
		/// </summary>
		public void Clear()
		{
			ClearColumns();
			ClearData();
		}

		/// <summary>
		/// Metodo para limpar os dados da tabela.
		/// </summary>
		public void ClearData()
		{
			ClearRows();
			RemoveRowSummary();
			ClearSelections();
		}

		/// <summary>
		/// Metodo para limpar os dados da tabela e atualizar.
		/// </summary>
		public void ClearDataAndUpdate()
		{
			ClearData();
			UpdateData();
		}

		/// <summary>
		/// Metodo para limpar as colunas da tabela.
		/// </summary>
		public void ClearColumns()
		{
			mColVisibleFirst = 0;
			mColVisibleLast = 0;
			mColumns.Clear();
		}

		/// <summary>
		/// Metodo para limpar as linhas da tabela.
		/// </summary>
		public void ClearRows()
		{
			mRowVisibleFirst = 0;
			mRowVisibleLast = -1;
			mRows.Clear();
		}

		/// <summary>
		/// Limpa o item selecionado.
		/// </summary>
		private void ClearSelected()
		{
			mSelectedItem = null;
			mSelectedType = Sel.None;
			mSelectedData = 0;
		}

		/// <summary>
		/// Deslecionar todos os itens selecionados atualmente.
		/// </summary>
		public void ClearSelections()
		{
			ClearSelected();
			mSelection.Clear();
		}

		//=============================================================================
		// METODO: DESENHAR
		//=============================================================================
		/// <summary>
		/// Evento de desenho do controle quando ele esta sendo invalidado.
		/// </summary>
		private void pictureBox_Paint(object sender, PaintEventArgs e)
		{
			Draw(e.Graphics);
		}

		/// <summary>
		/// Calling the draw method for updating data.
		/// </summary>
		public void Draw()
		{
			pictureBox.Invalidate();
		}

		/// <summary>
		/// Metodo para desenhar a tabela no controle.
		/// </summary>
		public void Draw(Graphics g)
		{
			g.DrawImage(Properties.Resources.Background, Width - 130, Height - 130, 126, 126);
			if (!mEnabled || mColumns.Count == 0) return;

			// Clip off the vertical scrollbar strip so rows and headers never paint under it.
			g.SetClip(new Rectangle(0, 0, pictureBox.Width - (mVScrollBar.Visible ? mVScrollBar.Width : 0), pictureBox.Height));

			// Desenha os dados da tabela
			int y = mHeadSize + (mRowVisibleFirst * mRowSize) - mRowOffset;
			// Only rows in the visible window are drawn; y starts at the first visible row's
			// position shifted up by the partial-row pixel offset, so with mRowSize 17 and
			// mRowOffset 40 the first visible row is 2 and starts at 19 + 34 - 40 = 13.
			for (int i = mRowVisibleFirst; i <= mRowVisibleLast; i++)
			{
				mRows[i].Draw(this, g, y);
				y += mRowSize;
			}

			// Desenha o cabeçalho da tabela (deve ser feito por último no caso de redimensionar a coluna)
			for (int i = mColVisibleFirst; i <= mColVisibleLast; i++) mColumns[i].Draw(this, g, -mColOffset);
			for (int i = 0; i <= mColFreeze; i++) mColumns[i].Draw(this, g);
			// With a vertical scrollbar the summary row is pinned just above the bottom edge (and
			// above the horizontal bar); otherwise it follows directly after the last drawn row.
			if (mRowSummary != null) mRowSummary.DrawSummary(this, g, mVScrollBar.Visible ? pictureBox.Height - mRowSize - (mHScrollBar.Visible ? mHScrollBar.Height : 0) : y);

			// Desenha a linha que separa o scrollbars
			if (mHScrollBar.Visible && mVScrollBar.Visible)
				g.DrawLine(mPenDark, pictureBox.Width - mVScrollBar.Width - 1, 0, pictureBox.Width - mVScrollBar.Width - 1, pictureBox.Height - (mHScrollBar.Visible ? mHScrollBar.Height : 0));
		}

		/// <summary>
		/// Metodo para redesenhar a coluna que será alterada.
		/// </summary>
		public void DrawColumn(DataViewColumn column)
		{
			Graphics g = pictureBox.CreateGraphics();
			g.SetClip(new Rectangle(mDataLeft, mDataUp, mAreaWidth, mAreaHeight));

			// Desenha os dados da tabela
			int y = mHeadSize - mRowOffset;
			for (int i = mRowVisibleFirst; i <= mRowVisibleLast; i++)
			{
				DataViewCell cell = mRows[i].mCells[column.mIndex];
				cell.Draw(this, g, cell.mX, cell.mY);
				y += mRowSize;
			}
			g.Dispose();
		}

		/// <summary>
		/// Metodo para redesenhar linha da tabela.
		/// </summary>
		public void DrawRow(DataViewRow row)
		{
			Graphics g = pictureBox.CreateGraphics();
			g.SetClip(new Rectangle(0, mDataUp, mDataLeft + mAreaWidth, mAreaHeight));
			if (row.mIndex >= mRowVisibleFirst && row.mIndex <= mRowVisibleLast) row.Draw(this, g, row.mY);
			g.Dispose();
		}

		/// <summary>
		/// Metodo para redesenhar a célula da tabela.
		/// </summary>
		public void DrawCell(DataViewCell cell)
		{
			Graphics g = pictureBox.CreateGraphics();
			if (cell.mColumn.mIndex > mColFreeze) g.SetClip(new Rectangle(mDataLeft, cell.mY, mAreaWidth, mRowSize));
			cell.Draw(this, g, cell.mX, cell.mY);
			g.Dispose();
		}

		/// <summary>
		/// Metodo para redesenhar a célula de resumo.
		/// </summary>
		public void DrawCellSummary(DataViewCell cell)
		{
			Graphics g = pictureBox.CreateGraphics();
			g.SetClip(new Rectangle(mDataLeft, cell.mY, mAreaWidth, mRowSize));
			cell.DrawSummary(this, g, cell.mX, cell.mY);
			g.Dispose();
		}

		//=============================================================================
		// METODO PARA ATUALIZAR DADOS DA TABELA
		//=============================================================================
		/// <summary>
		/// Evento para atualizar dados quando o controle alterar o tamanho.
		/// </summary>
		private void pictureBox_Resize(object sender, EventArgs e)
		{
			UpdateData();
		}

		/// <summary>
		/// Metodo chamada somente quando suspeitar que ordem das linhas foi alterada.
		/// </summary>
		public void UpdateSortedData()
		{
			SortRows();
			UpdateData();
		}

		/// <summary>
		/// Metodo responsável por dar o update no scroll bar ao redimensionar
		/// o controle ou inserir novos itens.
		/// </summary>
		public void UpdateData()
		{
			// Verifica se pode desenhar
			if (!mEnabled || mColumns.Count == 0)
			{
				mHScrollBar.Visible = false;
				mVScrollBar.Visible = false;
				pictureBox.Invalidate();
				return;
			}

			// Referencias para desenho:
			// Cell: Unidade de dados da tabela  Row: Linha de cells
			// H/V Bar: ScrollBars do controle   Data: Desenho da tabela
			// Visible Last/First: Mostrar dados na tabela da posição
			//   /First 0, vai mostrar o primeiro ao ultimo dado
			mScrollBarUpdate = false;

			// Prepara os dados
			mDataLeft = mColFreeze != -1 ? mColumns[mColFreeze].mEnd : 0;
			mDataUp = mHeadSize;
			// Data width counts only the scrolling columns, taken from the end of the last column;
			// hidden columns have zero width after SetColumnsSize.
			mDataWidth = mColumns[mColumns.Count - 1].mEnd - mDataLeft;
			mDataHeight = mRows.Count * mRowSize;
			mAreaWidth = pictureBox.Width - mDataLeft - 1;
			// One pixel is reserved for the border, and one row height for the summary row when
			// there is one.
			mAreaHeight = pictureBox.Height - mDataUp - (mRowSummary == null ? 0 : mRowSize) - 1;
			bool hBar = mDataWidth > mAreaWidth;
			bool vBar = mDataHeight > mAreaHeight;
			// Showing one scrollbar shrinks the area for the other, so each bar is rechecked
			// against the reduced size; for example data 500 wide in an area 510 wide needs a
			// horizontal bar once a vertical bar of 17 leaves 493.
			if (!hBar)
			{
				if (vBar && mDataWidth > mAreaWidth - mVScrollBar.Width) hBar = true;
			}
			if (!vBar)
			{
				if (hBar && mDataHeight > mAreaHeight - mHScrollBar.Height) vBar = true;
			}

			// Ajusta a scrollbar
			mHScrollBar.Visible = hBar;
			mVScrollBar.Visible = vBar;
			if (hBar) mAreaHeight -= mHScrollBar.Height;
			if (vBar) mAreaWidth -= mVScrollBar.Width;

			// Dimensiona a scrollbar horizontal
			if (hBar)
			{
				// When the table shrinks or the window grows, the current offset may exceed the
				// new scroll range; the offset is pulled back so the last column still ends at the
				// right edge.
				if (mDataWidth - mAreaWidth - mColOffset - 1 < 0)
				{
					mColOffset = mDataWidth - mAreaWidth - 1;
					mHScrollBar.Value = mHScrollBar.Maximum - mHScrollBar.SmallChange - 1;
				} // Quando diminui o tamanho da tabela e verifica se não esta desrespeitando o max da scrollbar

				// Frozen columns are never part of the scrolling range, so the search for the
				// first visible column starts right after them.
				mColVisibleFirst = mColFreeze + 1;
				for (int i = mColVisibleFirst; i < mColumns.Count; i++)
					if (mColumns[i].mVisible && mColumns[i].mEnd - mColOffset > mDataLeft)
				{
					mColVisibleFirst = i;
					break;
				} // Descobrir o primeiro ao deslocar

				// Defaults to the last column; the loop narrows it to the first visible column
				// reaching past the right edge.
				mColVisibleLast = mColumns.Count - 1;
				for (int i = mColVisibleFirst + 1; i < mColumns.Count; i++)
					if (mColumns[i].mVisible && mColumns[i].mEnd >= mColOffset + pictureBox.Width)
					{
						mColVisibleLast = i;
						break;
					} // Descobrir o ultimo ao deslocar							

				mHScrollBar.Top = vBar ? pictureBox.Height - mHScrollBar.Height : mDataUp + mDataHeight + (mRowSummary == null ? 0 : mRowSize);
				mHScrollBar.Left = mDataLeft;
				mHScrollBar.Width = mAreaWidth + 1;
				// Maximum is widened by SmallChange minus 2 so that the largest value a user can
				// reach is about the overflow width, since a scrollbar stops at Maximum -
				// LargeChange + 1 and LargeChange equals SmallChange here.
				mHScrollBar.Maximum = mDataWidth - mAreaWidth + mHScrollBar.SmallChange - 2;
			}
			else
			{
				// Without a horizontal bar everything fits, so the offset is reset and all
				// scrolling columns are treated as visible.
				mHScrollBar.Value = mColOffset = 0;
				mColVisibleFirst = mColFreeze + 1;
				mColVisibleLast = mColumns.Count - 1;
			}

			// Dimensiona a scrollbar vertical
			if (vBar)
			{
				if (mDataHeight - mAreaHeight - mRowOffset - 1 < 0)
				{
					mRowOffset = mDataHeight - mAreaHeight - 1;
					mVScrollBar.Value = mVScrollBar.Maximum - mVScrollBar.SmallChange - 1;
				} // Quando diminui o tamanho da tabela e verifica se não esta desrespeitando o max da scrollbar
				// Integer division gives the row under the top edge; Ceiling includes a partly
				// visible row at the bottom, e.g. area 100, offset 40, row 17 gives rows 2 to 7.
				mRowVisibleFirst = mRowOffset / mRowSize;
				mRowVisibleLast = (int)Math.Ceiling((double)(mAreaHeight + mRowOffset) / mRowSize) - 1;
				// Clamp so the visible range never indexes past the last row.
				if (mRowVisibleLast > mRows.Count - 1) mRowVisibleLast = mRows.Count - 1;

				mVScrollBar.Top = mHeadSize;
				mVScrollBar.Left = hBar ? pictureBox.Width - mVScrollBar.Width : mDataLeft + mDataWidth;
				mVScrollBar.Height = mAreaHeight;
				mVScrollBar.Maximum = mDataHeight - mAreaHeight + mVScrollBar.SmallChange - 2;
			}
			else
			{
				// Without a vertical bar all rows fit; mRowVisibleLast becomes -1 for an empty
				// table, so the draw loops do nothing.
				mVScrollBar.Value = mRowOffset = mRowVisibleFirst = 0;
				mRowVisibleLast = mRows.Count - 1;
			}

			// Ativa rolagem de scrollbar
			mScrollBarUpdate = true;

			// Atualiza o desenho da tabela
			pictureBox.Invalidate();
		}

		/// <summary>
		/// Ajusta a posição do desenho ao scrollbar para a coordenada horizontal.
		/// </summary>
		private void UpdateHScrollBar(object sender, EventArgs e)
		{
			if (!mScrollBarUpdate) return;
			// The picture box takes the focus so it can tell when the window is deactivated.
			pictureBox.Focus(); // Pegar foco do controle para saber quando a janela for desativada
			mColOffset = mHScrollBar.Value;
			// Value can be negative, and a negative offset would shift columns to the right of
			// their place.
			if (mColOffset < 0) mColOffset = 0;
			UpdateData();
		}

		/// <summary>
		/// Ajusta a posição do desenho ao scrollbar para a coordenada vertical.
		/// </summary>
		public void UpdateVScrollBar(object sender, EventArgs e)
		{
			if (!mScrollBarUpdate) return;
			pictureBox.Focus(); // Pegar foco do controle para saber quando a janela for desativada
			mRowOffset = mVScrollBar.Value;
			UpdateData();
		}

		/// <summary>
		/// Move o scrollbar vertical quando o usuário rola o mouse.
		/// </summary>
		private void pictureBox_MouseWheel(object sender, MouseEventArgs e)
		{
			// A wheel turned down (negative Delta) scrolls down by one SmallChange; the value is
			// clamped because setting Value outside Minimum..Maximum throws.
			int value = mVScrollBar.Value + (e.Delta < 0 ? mVScrollBar.SmallChange : -mVScrollBar.SmallChange);
			if (value < mVScrollBar.Minimum) value = mVScrollBar.Minimum;
			else if (value > mVScrollBar.Maximum) value = mVScrollBar.Maximum;

			mVScrollBar.Value = value;
		}

		//=============================================================================
		// SELEÇÃO DE ITENS
		//=============================================================================
		/// <summary>
		/// Evento quando clica na tabela: Ignora quando é resize.
		/// </summary>
		private void pictureBox_MouseDown(object sender, MouseEventArgs e)
		{
			if (!mEnabled) return;
			pictureBox.Focus();
			// While the cursor is over a resize edge the press starts a resize, not a selection.
			if (mSelColType != SelCol.None) return;

			if (!ExecuteSelectedItem(e))
			{
				DeselectItems();
				ClearSelections();
				Draw();
			}
		}

		/// <summary>
		/// Seleciona a linha da tabela.
		/// </summary>
		public void Select(DataViewRow row)
		{
			DeselectItems();
			ClearSelections();
			mSelectedType = Sel.Row;
			mSelectedData = 0;
			mSelectedItem = row;
			mSelectionType = Sel.Row;
			mSelectionData = 0;
			AddRowToSelection(row.mIndex);
			Draw();
		}

		/// <summary>
		/// Processa a seleção de ítens na tabela, deve ser chamada no evento MouseDown.
		/// </summary>
		public bool ExecuteSelectedItem(MouseEventArgs e)
		{
			mSelectionCell = null;
			ClearSelected();
			if (!mSel || mSelColType != SelCol.None) return false;

			// Descobre se foi area valida para seleção
			if (e.Y > mDataUp + mDataHeight) return false; // Quando selecionar abaixo da tabela
			if (e.X > mDataLeft + mDataWidth) return false; // Quando selecionar apos a tabela

			// Descobre qual a linha selecionada
			if (e.Y < mHeadSize) mRowSelect = -1;
			else
			{
				// Turns the click y into a row index by adding the scroll offset and removing the
				// header; the -1 makes a click on a row's bottom border count for that row.
				mRowSelect = (e.Y + mRowOffset - mHeadSize - 1) / mRowSize;
				if (mRowSelect > mRowVisibleLast) return false;
			}

			// Descobre qual a coluna selecionada
			if (e.X > mDataLeft)
			{
				int offset = e.X + mColOffset;
				for (int i = mColVisibleFirst; i <= mColVisibleLast; i++)
					if (mColumns[i].mVisible && offset > mColumns[i].mBegin && offset <= mColumns[i].mEnd)
				{
					mColSelect = i;
					break;
				}
			}
			else
			{
				for (int i = 0; i <= mColFreeze; i++)
					if (mColumns[i].mVisible && e.X > mColumns[i].mBegin && e.X <= mColumns[i].mEnd)
				{
					mColSelect = i;
					break;
				}
			}

			// Descobre qual o termo selecionado na tabela
			if (mRowSelect == -1)
			{
				if (mSelColumn)
				{
					// Frozen headers always sort; on other headers the right quarter selects the
					// column and the rest sorts it, unless the column cannot be sorted.
					if (mColSelect <= mColFreeze) SetSort(mColumns[mColSelect]);
					else if (mColumns[mColSelect].mSortType == SortType.None || e.X + mColOffset > mColumns[mColSelect].mBegin + (mColumns[mColSelect].mSize * 0.75f))
						mSelectedType = Sel.Column;
					else SetSort(mColumns[mColSelect]);
				}
				else
				{
					// When column selection is off a header click only sorts, and returning true
					// keeps the current selection.
					if (mColumns[mColSelect].mSortType != SortType.None) SetSort(mColumns[mColSelect]);
					return true;
				}
			}
			else { if (mColSelect > mColFreeze && mSelCell) mSelectedType = Sel.Cell; else mSelectedType = Sel.Row; }

			// Prepara seleção de dados acompanhando os ítens
			switch (mSelectedType)
			{
				case Sel.Cell:
					mSelectionCell = mRows[mRowSelect].mCells[mColSelect];
					mSelectedItem = mSelectionCell;
					mSelectedData = ((DataViewCell)mSelectedItem).mColumn.mData;
					break;
				case Sel.Row:
					// Row selection still records the clicked cell so that Alt+click editing can
					// find it.
					mSelectionCell = mRows[mRowSelect].mCells[mColSelect];
					mSelectedItem = mRows[mRowSelect];
					mSelectedData = 0;
					break;
				case Sel.Column:
					mSelectedItem = mColumns[mColSelect];
					mSelectedData = ((DataViewColumn)mSelectedItem).mData;
					break;
			}

			// Verifica a seleção dos ítens
			SelectItem(e);
			return true;
		}

		/// <summary>
		/// Seleciona os ítens da tabela
		/// </summary>
		public void SelectItem(MouseEventArgs e)
		{
			// First selection of any kind sets the selection type, which later clicks must match
			// to extend it.
			if (mSelectionType == Sel.None)
			{
				mSelectionType = mSelectedType;
				mSelectionData = mSelectedData;
				AddToSelection();
				Draw();
				return;
			}

			// Verifica modo de seleção
			if (Control.ModifierKeys == Keys.Control)
			{
				if (!CanMultiSel()) return;
				// Ctrl+click toggles an item; a right click on a selected item keeps it, so a
				// context menu can act on it.
				if (IsSelectedItem()) { if (e.Button != System.Windows.Forms.MouseButtons.Right) Deselect(false); }
				else AddToSelection();
			}
			else if (Control.ModifierKeys == Keys.Shift)
			{
				if (!CanMultiSel()) return;
				if (!IsSelectedItem())
				{
					switch (mSelectionType)
					{
						case Sel.Column:
							// Shift+click fills the range from the last selected item to the
							// clicked one, either end included; items already selected are
							// skipped.
							int colS = mSelection[mSelection.Count - 1].GetCol();
							int colE = mColSelect;
							if (colS > colE) { colE = colS; colS = mColSelect; }
							for (int i = colS; i <= colE; i++) if (!IsSelectedItem(mColumns[i])) AddColToSelection(i);
							break;
						case Sel.Row:
							int rowS = mSelection[mSelection.Count - 1].GetRow();
							int rowE = mRowSelect;
							if (rowS > rowE) { rowE = rowS; rowS = mRowSelect; }
							for (int i = rowS; i <= rowE; i++) if (!IsSelectedItem(mRows[i])) AddRowToSelection(i);
							break;
						case Sel.Cell:
							int cellColS = mSelection[mSelection.Count - 1].GetCol();
							int cellColE = mColSelect;
							int cellRowS = mSelection[mSelection.Count - 1].GetRow();
							int cellRowE = mRowSelect;
							if (cellRowS > cellRowE) { cellRowE = cellRowS; cellRowS = mRowSelect; }
							if (cellColS > cellColE) { cellColE = cellColS; cellColS = mColSelect; }
							// Cell ranges form a rectangle from the last selected cell to the
							// clicked one, skipping cells already in the selection.
							for (int j = cellRowS; j <= cellRowE; j++)
							{
								for (int i = cellColS; i <= cellColE; i++) if (!IsSelectedItem(mRows[j].mCells[i])) AddCellToSelection(i, j);
							}
							break;
					}
				}
			}
			else
			{
				if (IsSelectedItem())
				{
					if (e.Button == System.Windows.Forms.MouseButtons.Right) return;
					// Clicking the only selected item keeps it selected unless mSelDeselect allows
					// a click to clear it.
					if (mSelection.Count == 1 && !mSelDeselect) return;
					if (mSelection.Count == 1 && mSelDeselect) { DeselectItems(); ClearSelections(); Draw(); return; }
				}

				DeselectItems();
				mSelection.Clear();
				mSelectionType = mSelectedType;
				mSelectionData = mSelectedData;
				AddToSelection();
			}
			Draw();
		}

		/// <summary>
		/// Adiciona o item à seleção.
		/// </summary>
		private void AddToSelection()
		{
			switch (mSelectionType)
			{
				case Sel.Cell: AddCellToSelection(mColSelect, mRowSelect); break;
				case Sel.Column: AddColToSelection(mColSelect); break;
				case Sel.Row: AddRowToSelection(mRowSelect); break;
			}
		}

		/// <summary>
		/// Adiciona a célula para seleção e envia evento.
		/// </summary>
		private void AddCellToSelection(int col, int row)
		{
			DataViewCell cell = mRows[row].mCells[col];
			cell.Select(this, true);
			mSelection.Add(cell);
			if (EventSelection != null) EventSelection(this, cell);
		}

		/// <summary>
		/// Adiciona a linha para seleção e envia evento.
		/// </summary>
		private void AddRowToSelection(int row)
		{
			DataViewRow r = mRows[row];
			r.Select(this, true);
			mSelection.Add(r);
			if (EventSelection != null) EventSelection(this, r);
		}

		/// <summary>
		/// Adiciona a coluna para seleção e envia evento.
		/// </summary>
		private void AddColToSelection(int col)
		{
			DataViewColumn c = mColumns[col];
			c.Select(this, true);
			mSelection.Add(c);
			if (EventSelection != null) EventSelection(this, c);
		}

		/// <summary>
		/// Verifica se ja foi selecionado o item em questão.
		/// </summary>
		public bool IsSelectedItem()
		{
			if (mSelectionType != mSelectedType) return false;
			foreach (DataViewItem item in mSelection) if (item == mSelectedItem) return true;
			return false;
		}
		public bool IsSelectedItem(DataViewItem item)
		{
			foreach (DataViewItem i in mSelection) if (i == item) return true;
			return false;
		}

		/// <summary>
		/// Verifica se pode multiplas seleções do item.
		/// </summary>
		public bool CanMultiSel()
		{
			// Multiple selection only extends a selection of the same kind; columns must share the
			// same mData, and cells must belong to columns with the same mData as the first
			// selected cell.
			if (mSelectionType != mSelectedType) return false;

			switch (mSelectionType)
			{
				case Sel.Column: return mSelColumns && mSelectionData == mSelectedData;
				case Sel.Row: return mSelRows;
				case Sel.Cell: return mSelCells && ((DataViewCell)mSelection[0]).mColumn.mData == ((DataViewCell)mSelectedItem).mColumn.mData;
			}
			return false;
		}

		/// <summary>
		/// Deselecionar ítem da tabela e redesenha.
		/// </summary>
		public void Deselect()
		{
			Deselect(true);
		}
		public void Deselect(bool draw)
		{
			if (mSelectedItem == null) return;
			mSelectedItem.Select(this, false);
			switch (mSelectionType)
			{
				case Sel.Cell: DrawCell((DataViewCell)mSelectedItem); break;
				case Sel.Row: DrawRow((DataViewRow)mSelectedItem); break;
				case Sel.Column: DrawColumn((DataViewColumn)mSelectedItem); break;
			}
			mSelection.Remove(mSelectedItem);
			if (mSelection.Count == 0) ClearSelected();
			if (draw) Draw();
		}

		/// <summary>
		/// Descelecionar todos os ítems da tabela.
		/// </summary>
		public void DeselectItems()
		{
			foreach (DataViewItem item in mSelection) item.Select(this, false);
			// Listeners get a null item to signal that the whole selection was cleared.
			if (EventSelection != null) EventSelection(this, null);
		}

		//=============================================================================
		// EVENTOS PARA REDIMENSIONAR COLUNA
		//=============================================================================
		/// <summary>
		/// Evento do movimento do mouse para redimensionar a coluna.
		/// </summary>
		private void pictureBox_MouseMove(object sender, MouseEventArgs e)
		{
			if (!mEnabled) return;
			if (mSelColType == SelCol.Resize && e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				// The size change is measured from the last mouse position, not the press point,
				// so each move adds only its own delta.
				int oldSize = mResizeCol.mSize;
				mResizeCol.mSize += e.X - mMouseX;
				mMouseX = e.X;

				// Width never drops below mColMinSize; the applied offset is recomputed from the
				// clamped size so column positions stay consistent.
				if (mResizeCol.mSize < mColMinSize) mResizeCol.mSize = mColMinSize;
				SetColumnSize(mResizeCol.mIndex, mResizeCol.mSize - oldSize);
				return;
			}

			mMouseX = e.X;
			// Resize mode is reset on every move without the button held and set again only while
			// over a column edge.
			mSelColType = SelCol.None;
			pictureBox.Cursor = Cursors.Default;
			if (e.Y < mHeadSize)
			{
				for (int i = 0; i <= mColFreeze; i++)
					if (OverColumnResize(mColumns[i], i > 0 ? mColumns[i - 1] : null, e.X)) return;
				for (int i = mColVisibleFirst; i <= mColVisibleLast; i++)
					if (OverColumnResize(mColumns[i], i > 0 ? mColumns[i - 1] : null, e.X + mColOffset)) return;
			}
		}
		public bool OverColumnResize(DataViewColumn col, DataViewColumn colPrev, int x)
		{
			// The 3 px just right of a column's start grab the previous column's edge, and the 5
			// px before a column's end grab its own edge.
			if (colPrev != null && colPrev.mResize && x >= col.mBegin && x <= col.mBegin + 2)
			{
				pictureBox.Cursor = Cursors.VSplit;
				mSelColType = SelCol.Resize;
				mResizeCol = colPrev;
				return true;
			}
			else if (col.mResize && x >= col.mEnd - 5 && x <= col.mEnd)
			{
				pictureBox.Cursor = Cursors.VSplit;
				mSelColType = SelCol.Resize;
				mResizeCol = col;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Metodo para seleciona a coluna a ser ordenada.
		/// </summary>
		public void SetColumnSort(int index)
		{
			if (mSort != null) mSort.mSort = Sort.None;
			mSort = mColumns[index];
			mSort.mSort = Sort.Asceding;
		}

		/// <summary>
		/// Evento para ordenar a coluna quando seleciona clica nela.
		/// </summary>
		private void SetSort(DataViewColumn col)
		{
			if (mSort == col) mSort.mSort = mSort.mSort == Sort.Asceding ? Sort.Desceding : Sort.Asceding;
			else
			{
				if (mSort != null) mSort.mSort = Sort.None;
				mSort = col;
				mSort.mSort = Sort.Asceding;
			}
			SortRows();
			UpdateData();
		}

		/// <summary>
		/// Metodo chamada para ordenar as linhas da tabela através do método.
		/// </summary>
		public void SortRows()
		{
			// Columns of type None leave row order as it is; after any sort row indexes are
			// renumbered to match the list order.
			switch (mSort.mSortType)
			{
				case SortType.None: return;
				case SortType.Custom: mRows.Sort(mSort.mSortMethod); break;
				default: mRows.Sort(new DataViewRowSort(mSort)); break;
			}
			for (int i = 0; i < mRows.Count; i++) mRows[i].mIndex = i;
		}

		//=============================================================================
		// COPIA E EDIÇÃO
		//=============================================================================
		/// <summary>
		/// Evento que foi clicada a tabela.
		/// </summary>
		private void pictureBox_Click(object sender, EventArgs e)
		{
			if (mEnabled && Control.ModifierKeys == Keys.Alt && mSelectionCell != null && mSelectionCell.mColumn.mEdit && EventEditCell != null)
			{
				if (mSelectionCell.mColumn.mType == DataType.Text)
				{
					int px = 0;
					int sx = 0;
					// A scrolled cell is drawn mColOffset to the left (sx). For one that is partly
					// hidden under the frozen columns or the left edge, px pulls the editor right
					// and narrows it so it starts at the frozen edge (mDataLeft).
					if (mSelectionCell.mColumn.mIndex > mColFreeze)
					{
						sx = mColOffset;
						px = mSelectionCell.mColumn.mBegin < mColOffset + mDataLeft ? mSelectionCell.mColumn.mBegin - mColOffset - mDataLeft + 2 : 0;
					}

					mTextBox.Visible = true;
					mTextBox.Text = mSelectionCell.mText;
					mTextBox.Left = mSelectionCell.mColumn.mBegin - sx - px + 2;
					mTextBox.Width = mSelectionCell.mColumn.mSize + px - 3;
					mTextBox.Top = mSelectionCell.mY + 2;
					mTextBox.Tag = mSelectionCell.mText;
					mTextBox.Focus();
				}
				else if (mSelectionCell.mColumn.mType == DataType.Bool)
				{
					// Bool cells toggle between "0" and "1" without a text editor; any text other
					// than "0" becomes "0".
					EventEditCell(this, mSelectionCell, mSelectionCell.mText == "0" ? "1" : "0");
					DrawCell(mSelectionCell);
				}
				else
				{
					EventEditCell(this, mSelectionCell, "");
					DrawCell(mSelectionCell);
				}
			}
		}
		private void textBox_Leave(object sender, EventArgs e)
		{
			mTextBox.Visible = false;
			EventEditCell(this, mSelectionCell, mTextBox.Text);
			DrawCell(mSelectionCell);
		}
		private void textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			switch (e.KeyChar)
			{
				// Moving the focus away from the text box fires Leave, which commits the text;
				// Escape first restores the original text kept in Tag.
				case (char)Keys.Return: pictureBox.Focus(); break; // Processa texto
				case (char)Keys.Escape: mTextBox.Text = (string)mTextBox.Tag; pictureBox.Focus(); break; // Cancela edição
			}
		}

		/// <summary>
		/// Cria uma lista com os dados selecionados.
		/// </summary>
		public void CreateCopyPaste(ref DataViewCell[,] data, ref int rows, ref int cols)
		{
			// Builds a rectangle spanning the selection's bounding box; positions inside it that
			// are not selected stay null.
			switch (mSelectionType)
			{
				case Sel.Cell:
					int cellColS = ((DataViewCell)mSelection[0]).mColumn.mIndex;
					int cellColE = ((DataViewCell)mSelection[0]).mColumn.mIndex;
					int cellRowS = ((DataViewCell)mSelection[0]).mRow.mIndex;
					int cellRowE = ((DataViewCell)mSelection[0]).mRow.mIndex;
					foreach (DataViewCell cell in mSelection)
					{
						if (cellColS > cell.mColumn.mIndex) cellColS = cell.mColumn.mIndex;
						if (cellColE < cell.mColumn.mIndex) cellColE = cell.mColumn.mIndex;
						if (cellRowS > cell.mRow.mIndex) cellRowS = cell.mRow.mIndex;
						if (cellRowE < cell.mRow.mIndex) cellRowE = cell.mRow.mIndex;
					}
					cols = cellColE - cellColS + 1;
					rows = cellRowE - cellRowS + 1;
					data = new DataViewCell[rows, cols];
					foreach (DataViewCell cell in mSelection) data[cell.mRow.mIndex - cellRowS, cell.mColumn.mIndex - cellColS] = cell;
					break;

				case Sel.Row:
					int rowS = ((DataViewRow)mSelection[0]).mIndex;
					int rowE = ((DataViewRow)mSelection[0]).mIndex;
					foreach (DataViewRow row in mSelection)
					{
						if (rowS > row.mIndex) rowS = row.mIndex;
						if (rowE < row.mIndex) rowE = row.mIndex;
					}
					// Row copies keep all columns, placed by column index, so the array width is
					// the first row's cell count.
					cols = ((DataViewRow)mSelection[0]).mCells.Count;
					rows = rowE - rowS + 1;
					data = new DataViewCell[rows, cols];
					foreach (DataViewRow row in mSelection)
						foreach (DataViewCell cell in row.mCells) data[row.mIndex - rowS, cell.mColumn.mIndex] = cell;
					break;

				case Sel.Column:
					int colS = ((DataViewColumn)mSelection[0]).mIndex;
					int colE = ((DataViewColumn)mSelection[0]).mIndex;
					foreach (DataViewColumn column in mSelection)
					{
						if (colS > column.mIndex) colS = column.mIndex;
						if (colE < column.mIndex) colE = column.mIndex;
					}
					cols = colE - colS + 1;
					rows = mRows.Count;
					data = new DataViewCell[rows, cols];
					// Column copies index rows by mIndex, which relies on row indexes matching
					// their list positions.
					foreach (DataViewColumn column in mSelection)
						foreach (DataViewRow row in mRows)
							data[row.mIndex, column.mIndex - colS] = row.mCells[column.mIndex];
					break;
			}
		}

		/// <summary>
		/// Copia os dados selecionados.
		/// </summary>
		public void Copy()
		{
			CreateCopyPaste(ref mCopies, ref mCopiesRows, ref mCopiesCols);
		}

		/// <summary>
		/// Cola os dados selecionados através do evento.
		/// </summary>
		public void Paste()
		{
			if (EventCopyCell == null || mCopies == null) return;
			Cursor = Cursors.WaitCursor;
			DataViewCell target = null;
			DataViewCell source = null;
			DataViewCell[,] copies = null;
			int copiesRows = 0, copiesCols = 0;
			// The current selection is the paste target; the copied block is tiled over it with
			// modulo, so one copied cell fills every selected cell.
			CreateCopyPaste(ref copies, ref copiesRows, ref copiesCols);
			for (int r = 0; r < copiesRows; r++)
				for (int c = 0; c < copiesCols; c++)
				{
					target = copies[r, c];
					// Empty target positions and columns that do not allow copying are skipped.
					if (target != null && target.mColumn.mCopy)
					{
						source = mCopies[r % mCopiesRows, c % mCopiesCols];
						EventCopyCell(this, source, target);
					}
				}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Carrega os dados da tabela, seta os tamanhos da mesma.
		/// </summary>
		public void LoadData(DataStreamItem data)
		{
			if (data is DataStreamGroup)
			{
				DataStreamGroup group = (DataStreamGroup)data;
				foreach (DataStreamItem item in group.mItems)
					switch (item.mName)
					{
						case "Size":
							// Saved values are applied only when their count matches the current
							// columns, so a changed column layout keeps its defaults.
							if (mColumns.Count != item.mValues.Count) continue;
							for (int i = 0; i < mColumns.Count; i++) mColumns[i].mSize = item.GetInt(i);
							break;
						case "Visible":
							if (mColumns.Count != item.mValues.Count) continue;
							for (int i = 0; i < mColumns.Count; i++) mColumns[i].mVisible = item.GetBool(i);
							break;
					}
			}
			else if (data != null)
			{
				if (mColumns.Count != data.mValues.Count) return;
				for (int i = 0; i < mColumns.Count; i++) mColumns[i].mSize = data.GetInt(i);
			}
			// Column positions are rebuilt from the loaded widths and visibility.
			SetColumnsSize();
		}

		/// <summary>
		/// Salva os dados da tabela no Stream.
		/// </summary>
		public void SaveData(DataStream stream)
		{
			SaveData(stream, "Table");
		}
		public void SaveData(DataStream stream, string name)
		{
			// Writes "Size" and "Visible" lists in column order, the same layout LoadData reads
			// back.
			stream.AddGroup(name);
			stream.AddData("Size");
			foreach (DataViewColumn column in mColumns) stream.AddValue(column.mSize);
			stream.AddData("Visible");
			foreach (DataViewColumn column in mColumns) stream.AddValue(column.mVisible);
			stream.EndGroup();
		}

		//=============================================================================
		// DESIGNER
		//=============================================================================
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			pictureBox = new PictureBox();
			((ISupportInitialize)pictureBox).BeginInit();
			SuspendLayout();

			pictureBox.BackColor = Color.FromArgb(176, 176, 176);
			pictureBox.Cursor = Cursors.Default;
			pictureBox.Dock = DockStyle.Fill;
			pictureBox.Location = new Point(0, 0);
			pictureBox.Name = "pictureBox";
			pictureBox.Size = new Size(579, 225);
			pictureBox.TabIndex = 6;
			pictureBox.TabStop = false;
			pictureBox.Click += pictureBox_Click;
			pictureBox.Paint += pictureBox_Paint;
			pictureBox.MouseDown += pictureBox_MouseDown;
			pictureBox.MouseMove += pictureBox_MouseMove;
			pictureBox.Resize += pictureBox_Resize;

			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BorderStyle = BorderStyle.FixedSingle;
			Controls.Add(pictureBox);
			Name = "ControlDataView";
			Size = new Size(579, 225);
			KeyDown += ControlDataView_KeyDown;

			((ISupportInitialize)pictureBox).EndInit();
			ResumeLayout(false);
		}
	}
}
