/*
 * Draws a radio button with a two-pixel colored underline along its bottom edge while the pointer
 * is over it or it is checked. The mouse enter and leave handlers set the hover flag and request a
 * repaint.
 */
using Quatatix.CommonUtils;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Quatatix.UIControls
{
	class FlatRadioButton : RadioButton
	{
		public FlatRadioButton()
		{
			BackColor = Color.DodgerBlue;
			ForeColor = Color.White;
		}
		bool isMouseHover = false;

		Color onHoverUnderlineColor = Color.DarkOrchid;
		public Color OnHoverUnderlineColor
		{
			get => onHoverUnderlineColor;
			set
			{
				onHoverUnderlineColor = value;
				// Repaint so a changed color shows at once.
				Invalidate();
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			isMouseHover = true;
			base.OnMouseEnter(e);
			Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			isMouseHover = false;
			base.OnMouseLeave(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{
			// The base paints first so the underline lies on top of it.
			base.OnPaint(pevent);
			if (isMouseHover || Checked)
			{
				using (var brush = new SolidBrush(onHoverUnderlineColor))
				{
					// Starts two pixels above the bottom edge; only that strip falls inside the
					// control.
					pevent.Graphics.FillRectangle(brush, 0, Height - 2, Width, Height);
				}
			}
		}
	}
}
