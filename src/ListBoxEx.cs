/*
 * A list box that paints every row itself, passing each visible row through OnDrawItem with its
 * rectangle shifted left by the stored horizontal scroll position. Per-row text colours are kept
 * by item index and override the normal selected or unselected brush. WndProc keeps
 * left-button-down and key-down messages from the base list box. On a horizontal scroll it rereads
 * the position and repaints. ResizeHorizontalWidth sets the scrollable width from the widest item.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalneRa
{
using System;
using System.ComponentModel;
using System.Collections.Generic;

public class ListBoxEx : ListBox
{
	/// <summary>
	/// UserPaint sends all drawing through OnPaint, and OwnerDrawFixed gives rows of one height for
	/// GetItemRectangle.
	/// </summary>
	public ListBoxEx()
	{
		InitializeComponent();

		SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		this.DrawMode = DrawMode.OwnerDrawFixed;
	}

	#region Member Variables
	/// <summary>
	/// Last horizontal scroll position read in WndProc, used by OnPaint to shift rows left.
	/// </summary>
	private int scrollHPos;
	private System.ComponentModel.IContainer components;
	#endregion

    #region Updates for dc offset & cmrr
        /// <summary>
        /// Every item must be a string. With DCOffset 250, "+300 V" becomes "+250 V". After the
        /// replacement the literal 300 is gone, so a later call with a new offset no longer
        /// matches.
        /// </summary>
        public void UpdateTestSequenceItems()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                Items[i] = (Items[i] as string).Replace("+300", "+" + MainForm.Get().DCOffset.ToString());
                Items[i] = (Items[i] as string).Replace("-300", "-" + MainForm.Get().DCOffset.ToString());
                Items[i] = (Items[i] as string).Replace("±300", "±" + MainForm.Get().DCOffset.ToString());
            }
        }
    #endregion

    
    /// <summary>
    /// An empty list gives an extent of 5. Every item must be a string for the foreach cast.
    /// </summary>
    public void ResizeHorizontalWidth()
    {
        int maximum = 0;
        using (Graphics g = this.CreateGraphics())
        foreach (string s in this.Items)
        {
            int tmp = (int)g.MeasureString(s, this.Font).Width;
            if (tmp > maximum) maximum = tmp;
        }
        this.HorizontalExtent = maximum + 5;
    }

    /// <summary>
    /// Keys are positions, not items, so inserting or removing items moves a colour to a different
    /// row.
    /// </summary>
    Dictionary<int, Color> itemForeColor = new Dictionary<int, Color>();

    public void SetItemColor(int item, Color crFore)
    {
        try
        {
            this.itemForeColor[item] = crFore;
        }
        catch (Exception)
        {
        }
    }
   
    public void RemoveItemColor(int item)
    {
        this.itemForeColor.Remove(item);
    }

	/// <summary>
	/// Shared brushes reused on every draw. Only per-row colour brushes are created and disposed in
	/// OnDrawItem.
	/// </summary>
	SolidBrush reportsForegroundBrushSelected = new SolidBrush(Color.White);
	SolidBrush reportsForegroundBrush = new SolidBrush(Color.Black);
	SolidBrush reportsBackgroundBrushSelected = new SolidBrush(Color.FromKnownColor(KnownColor.Highlight));
	SolidBrush reportsBackgroundBrush = new SolidBrush(Color.White);

	protected override void WndProc(ref Message m)
	{
		if (m.Msg == 0x201 || m.Msg == 0x100) // eat WM_LBUTTONDOWN and WM_KEYDOWN
			return;
		// The message still reaches the base class after the position is stored.
		if(m.Msg == 0x114) // WM_HSCROLL
		{
			Win32Ex.ScrollInfoStruct si = new Win32Ex.ScrollInfoStruct();
			si.fMask = 23; // SIF_RANGE | SIF_PAGE | SIF_POS | SIF_TRACKPOS
			si.cbSize = Marshal.SizeOf(si);
			Win32Ex.WindowAPI.GetScrollInfo(m.HWnd, 0 /* SB_HORZ */, ref si);
			scrollHPos = si.nPos;
			this.Invalidate();
		}
		base.WndProc (ref m);
	}

	protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs e)
	{
		Graphics g = e.Graphics;
		e.DrawBackground();

		int IdxItem = e.Index;
		// Guards against index -1, which is passed when there are no items.
		if(IdxItem >= 0 && IdxItem < Items.Count)
		{
			string sItem = Items[IdxItem].ToString();
			
			bool bSelected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
			SolidBrush brushBackground = bSelected ? reportsBackgroundBrushSelected : reportsBackgroundBrush;
			g.FillRectangle(brushBackground, e.Bounds);

			SolidBrush brushForeground = bSelected ? reportsForegroundBrushSelected : reportsForegroundBrush;
			if (itemForeColor.ContainsKey(IdxItem))
                brushForeground = new SolidBrush(this.itemForeColor[IdxItem]);

			g.DrawString(sItem, e.Font, brushForeground, new PointF(e.Bounds.X, e.Bounds.Y));
			// Only the brush made for a stored colour is this row's own.
			if (itemForeColor.ContainsKey(IdxItem))
				brushForeground.Dispose();
		}
		e.DrawFocusRectangle();
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		// Fills the clip area with the back colour before any rows are drawn over it.
		Region iRegion = new Region(e.ClipRectangle);
		using (SolidBrush brushBack = new SolidBrush(this.BackColor))
			e.Graphics.FillRegion(brushBack, iRegion);

		if(this.Items.Count > 0)
		{
			for(int i = 0; i < this.Items.Count; ++i)
			{
				System.Drawing.Rectangle irect = GetItemRectangle(i);
				// With scrollHPos 40 and width 200, x is -40 and width 240, so the right edge
				// stays in place.
				System.Drawing.Rectangle rect = new System.Drawing.Rectangle(-scrollHPos, irect.Top, irect.Width + scrollHPos, irect.Height);
				if (e.ClipRectangle.IntersectsWith(rect))
				{
					// Under SelectionMode.None, no branch matches and every row is drawn
					// unselected.
					if((this.SelectionMode == System.Windows.Forms.SelectionMode.One && this.SelectedIndex == i)
						|| (this.SelectionMode == System.Windows.Forms.SelectionMode.MultiSimple && this.SelectedIndices.Contains(i))
						|| (this.SelectionMode == System.Windows.Forms.SelectionMode.MultiExtended && this.SelectedIndices.Contains(i))
					  )
					{
						OnDrawItem(new System.Windows.Forms.DrawItemEventArgs(e.Graphics, this.Font,
							rect, i, DrawItemState.Selected, this.ForeColor, this.BackColor));
					}
					else
					{
						OnDrawItem(new System.Windows.Forms.DrawItemEventArgs(e.Graphics, this.Font,
							rect, i, DrawItemState.Default, this.ForeColor, this.BackColor));
					}
					iRegion.Complement(rect);
				}
			}
		}
		iRegion.Dispose();

		base.OnPaint(e);
	}

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		// Owned components are released only on an explicit dispose, not from the finalizer.
		if( disposing )
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	/// <summary>
	/// Creates the container that Dispose releases.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
	}
}
}
