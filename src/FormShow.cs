/*
 * Shows one player's cards as a strip of 18-pixel tiles in listView1; each item's text and
 * ImageKey are the same card key, and the picture comes from SjRgpVar.imgList, which is attached
 * on load. PShow replaces the whole set, PAdd appends a batch with a thin divider label at the
 * join, PRemove deletes one tile per key, and PClear resets everything. After each change the list
 * is resized and the form width follows it, because the borderless form cannot be resized by hand.
 * The mouse handlers let the window be dragged by its background.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QQGameRecord
{
    public partial class FormShow : Form
    {
        /// <summary>
        /// True only between a left-button press and release; while it is set, MouseMove moves the
        /// form.
        /// </summary>
        private bool bDrag = false;
        /// <summary>
        /// Screen mouse positions and form locations used for dragging; each move adds the mouse
        /// delta to the last form location.
        /// </summary>
        private Point ptMouseNewPos = new Point();
        private Point ptMouseCurrentPos = new Point();
        private Point ptFormPos = new Point();
        private Point ptFormNewPos = new Point();

        public FormShow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Puts the given name in lblName in place of its designer default text.
        /// </summary>
        public FormShow(string name)
        {
            InitializeComponent();
            lblName.Text = name;
        }

        private void FormShow_Load(object sender, EventArgs e)
        {
            // Items added later find their picture through ImageKey in this list.
            listView1.LargeImageList = SjRgpVar.imgList;
            listView1.SmallImageList = SjRgpVar.imgList;
        }
        //清空
        public void PClear()
        {
            // Any negative value sets all four suit labels back to black.
            PLblHint(-1);
            listView1.Items.Clear();
            // The items were just cleared, so the width is 0 and the form shrinks to the list's
            // left edge.
            listView1.Width = listView1.Items.Count * 18;
            this.Width = listView1.Left + listView1.Width;
            // Walks backwards because removing a control shifts the later indices; a forward loop
            // would skip the control after each one removed.
            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {
                Control c = this.Controls[i];
                if (c.Name.Contains("lblS_"))
                {
                    this.Controls.Remove(c);
                    // A removed control is not disposed with the form, so its handle is freed here.
                    c.Dispose();
                }
            }
        }
        //提示花色
        public void PLblHint(int lbl)
        {
            // Values 1 to 4 turn one label pink, and 0 or values above 4 change nothing.
            // Highlights build up: calling with 1 and then 2 leaves both pink until a negative
            // call.
            if (lbl == 1)
                lblHei.ForeColor = Color.Pink;
            else if (lbl == 2)
                lblHong.ForeColor = Color.Pink;
            else if (lbl == 3)
                lblMei.ForeColor = Color.Pink;
            else if (lbl == 4)
                lblFang.ForeColor = Color.Pink;
            else if (lbl < 0)
            {
                lblHei.ForeColor = Color.Black;
                lblHong.ForeColor = Color.Black;
                lblMei.ForeColor = Color.Black;
                lblFang.ForeColor = Color.Black;
            }
        }

        //增加牌
        public void PAdd(List<string> pList)
        {
            // A divider goes in only when cards are already shown, and it sits at the list's
            // current right edge, before the new tiles widen the list.
            if (listView1.Items.Count > 0)
                AddSpaceLabel(listView1.Items.Count);
            for (int i = 0; i < pList.Count; i++)
            {
                listView1.Items.Add(pList[i]);
                // The item just added is the last one, and PRemove matches on this key.
                listView1.Items[listView1.Items.Count - 1].ImageKey = pList[i];
            }
            listView1.Width = listView1.Items.Count * 18;
            this.Width = listView1.Left + listView1.Width;
        }
        public void PAdd(string[] pList)
        {
            if (listView1.Items.Count > 0)
                AddSpaceLabel(listView1.Items.Count);
            for (int i = 0; i < pList.Length; i++)
            {
                listView1.Items.Add(pList[i]);
                listView1.Items[listView1.Items.Count - 1].ImageKey = pList[i];
            }
            // Each tile is 18 px wide, so 5 cards give 90 px and a form width of 66 + 90 = 156.
            listView1.Width = listView1.Items.Count * 18;
            this.Width = listView1.Left + listView1.Width;
        }

        //删除牌
        public void PRemove(List<string> pList)
        {
            // Each key removes at most the first tile with a matching ImageKey, so a key listed
            // twice removes two copies, and keys not shown are ignored. Divider labels stay where
            // they are.
            for (int j = 0; j < pList.Count; j++)
            {
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    if (listView1.Items[i].ImageKey == pList[j])
                    {
                        listView1.Items.RemoveAt(i);
                        break;
                    }
                }
            }
            // Returns to one 28-px row only when fewer than 40 cards remain and the list currently
            // has two rows.
            if (listView1.Items.Count < 40 && listView1.Height > 28)
            {
                listView1.Height = 28;
                listView1.Width = listView1.Items.Count * 18;
                this.Height = listView1.Height + 10;
            }
            else if (listView1.Height > 28)
            {
                // Two-row width: 9 px per card, plus 18 when the count is odd, so 45 cards give
                // 405 + 18 = 423 and 44 give 396.
                listView1.Width = listView1.Items.Count * 9 + listView1.Items.Count % 2 * 18;
            }
            else
            {
                listView1.Width = listView1.Items.Count * 18;
            }
            this.Width = listView1.Width + listView1.Left;
        }
        public void PRemove(string[] pList)
        {
            for (int j = 0; j < pList.Length; j++)
            {
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    if (listView1.Items[i].ImageKey == pList[j])
                    {
                        listView1.Items.RemoveAt(i);
                        break;
                    }
                }
            }
            // Chooses the layout from the count alone; 40 or fewer always forces a single row.
            if (listView1.Items.Count > 40)
            {
                listView1.Width = listView1.Items.Count * 9 + listView1.Items.Count % 2 * 18;
            }
            else
            {
                listView1.Width = listView1.Items.Count * 18;
                listView1.Height = 28;
                this.Height = listView1.Height + 10;
            }
            this.Width = listView1.Width + listView1.Left;
        }

        public void PShow(List<string> pList)
        {
            listView1.Items.Clear();
            // Exactly 40 cards still fit one row, at 720 px; 41 switch to two rows with a height
            // of 56.
            if (pList.Count > 40)
            {
                listView1.Height = 56;
                listView1.Width = pList.Count * 9 + pList.Count % 2 * 18;
            }
            else
            {
                listView1.Height = 28;
                listView1.Width = pList.Count * 18;
            }
            // The form keeps a 10-px margin under the list.
            this.Width = listView1.Width + listView1.Left;
            this.Height = listView1.Height + 10;
            for (int i = 0; i < pList.Count; i++)
            {
                listView1.Items.Add(pList[i]);
                listView1.Items[listView1.Items.Count - 1].ImageKey = pList[i];
            }
        }


        //牌中间添加分隔符
        private void AddSpaceLabel(int n)
        {
            // A 1-px Gainsboro label whose "lblS_" name prefix lets PClear find and remove it.
            Label lblS = new Label();
            lblS.Name = "lblS_" + n.ToString();
            lblS.BackColor = Color.Gainsboro;
            lblS.Width = 1;
            lblS.Height = listView1.Height;
            lblS.Left = listView1.Left + listView1.Width;
            lblS.Top = listView1.Top;
            this.Controls.Add(lblS);
            // Keeps the divider drawn above the list view it overlaps.
            lblS.BringToFront();
        }

        //程序拖动
        private void FormShow_MouseDown(object sender, MouseEventArgs e)
        {
            // Control.MousePosition is in screen coordinates, so the form moving under the cursor
            // does not affect the delta.
            if (e.Button == MouseButtons.Left)
            {
                bDrag = true;
                ptMouseCurrentPos = Control.MousePosition;
                ptFormPos = this.Location;
            }
        }
        private void FormShow_MouseMove(object sender, MouseEventArgs e)
        {
            if (bDrag)
            {
                ptMouseNewPos = Control.MousePosition;
                // With the mouse moving from (100,100) to (105,98) and the form at (300,200), the
                // form moves to (305,198).
                ptFormNewPos.X = ptMouseNewPos.X - ptMouseCurrentPos.X + ptFormPos.X;
                ptFormNewPos.Y = ptMouseNewPos.Y - ptMouseCurrentPos.Y + ptFormPos.Y;
                this.Location = ptFormNewPos;
                // Both reference points move forward, so the next move applies only the new delta.
                ptFormPos = ptFormNewPos;
                ptMouseCurrentPos = ptMouseNewPos;
            }
        }
        private void FormShow_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                bDrag = false;
            }
        }
        //关闭时释放所有控件
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; controls in Controls are disposed by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
