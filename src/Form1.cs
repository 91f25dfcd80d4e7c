/*
 * Edits a single image in pictureBox1 through a mode-driven mouse workflow. A button or menu item
 * sets the mode field h and shows a prompt. MouseDown records the drag start in sx/sy, MouseMove
 * stretches the pictureBox3 overlay as a live selection box, and MouseUp normalizes the rectangle,
 * applies the text, mosaic, crop, insert, copy or paste step and resets the mode. Before most
 * edits a copy of the current image goes into pictureBox2, the single undo slot that button9 swaps
 * back. Form2 is shown modally to exchange sizes and a colour through its xm, ym and f2color
 * fields.
 */
namespace 簡単画像編集君
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Current tool mode read by the mouse handlers: 0 idle, 1 text, 2 mosaic, 3 and 6 crop, 5
        /// insert image, 8 copy region, 9 paste the copied region. Completed operations set it back
        /// to 0, except copy (8), which moves on to 9 instead.
        /// </summary>
        int h = 0;
        /// <summary>
        /// Drag start in pictureBox1 client coordinates, set by MouseDown and cleared to 0,0 at the
        /// end of every MouseUp. A value of 0 on either axis is read as no drag in progress, so
        /// most modes ignore a press exactly on column 0 or row 0.
        /// </summary>
        int sx, sy;
        /// <summary>
        /// lb holds the path of the file chosen for image insertion (mode 5). movex/movey carry the
        /// anchor point that MouseMove measures the overlay from.
        /// </summary>
        string lb; int movex = 0;int movey = 0;
        /// <summary>
        /// Set to 1 when the next insertion takes its picture from the clipboard instead of the
        /// file in lb. It is reset to 0 after each mode-5 MouseUp.
        /// </summary>
        int clip = 0;
        public Form1()
        {
            // InitializeComponent creates the controls and wires the handlers in this class before
            // any event can arrive.
            InitializeComponent();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            
        }

        private void button4_Click(object sender, EventArgs e)
        {
            MessageBox.Show("簡単画像編集君 v4.0β ©Welbetro 2024", "ソフトウェア情報");
        }

        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void button6_Click(object sender, EventArgs e)
        {
            
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Making pictureBox3 a child of pictureBox1 puts the overlay in the same client
            // coordinates as the mouse events. Its transparent background then shows pictureBox1
            // behind it instead of panel1.
            pictureBox3.Parent = pictureBox1;
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // This only arms text mode. The image check happens in MouseDown, which ignores every
            // mode while pictureBox1 is empty.
            h = 1;
            MessageBox.Show("文字を追加したい場所をドラックして指定してください。");
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click offers to replace the image with the clipboard picture, and no undo
            // copy is taken for that replacement. Mode-specific handling follows, and only when an
            // image is present.
            if (e.Button == MouseButtons.Right && Clipboard.ContainsImage() == true)
            {
                if (MessageBox.Show("クリップボードに画像が保存されています。読み込みますか？", "確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Bitmap c = new Bitmap(Clipboard.GetImage());
                    pictureBox1.Image = c;
                }
            }

            if (pictureBox1.Image != null)
            {

                if (h == 1)
                {
                    // Text mode takes its undo copy here at press time, whereas the other modes
                    // take theirs in MouseUp.
                    Bitmap c = new Bitmap(pictureBox1.Image);
                    pictureBox2.Image = c;
                    sx =e.X;sy= e.Y;
                }
                else if (h == 2)
                {
                    sx = e.X; sy = e.Y;
                }
                else if (h == 3)
                {
                    sx = e.X; sy = e.Y;
                }
                else if (h == 5)
                {
                    // Insert mode shows the picture to be inserted as a preview in the overlay at
                    // the press point. MouseMove then resizes the overlay, and its StretchImage
                    // mode scales the preview to the box.
                    pictureBox3.Location = new System.Drawing.Point(e.X, e.Y);
                    if (clip == 1)
                    {
                        Bitmap a = new Bitmap(Clipboard.GetImage());
                        pictureBox3.Image = a;    
                    }
                    else
                    {
                        Bitmap a = new Bitmap(lb);
                        pictureBox3.Image = a;
                    }

                    movex = e.X;
                    movey = e.Y;
                    sx = e.X; sy = e.Y;
                }
                else if (h == 6)
                {
                    sx = e.X; sy = e.Y;
                }
                else if (h == 8)
                {
                    sx = e.X; sy = e.Y;
                }
                else if (h == 9)
                {
                    // Paste mode with checkBox9 set lets the drag define a new size for the copied
                    // region. Otherwise a single click drops the region at native size, with its
                    // top-left at the click point, and ends the mode.
                    if (checkBox9.Checked == true)
                    {
                        sx = e.X; sy = e.Y;
                        pictureBox3.Location = new System.Drawing.Point(sx, sy);
                        movex = e.X;
                        movey = e.Y;
                    }
                    else
                    {
                        Bitmap c = new Bitmap(pictureBox3.Image);
                        Bitmap bm = new Bitmap(pictureBox1.Image);
                        Graphics gl = Graphics.FromImage(bm);

                        gl.DrawImage(c, e.X, e.Y, c.Width, c.Height);
                        pictureBox1.Image = bm;
                        gl.Dispose();
                        pictureBox3.Image = null;
                        pictureBox3.Location = new System.Drawing.Point(0, 0);
                        pictureBox3.Size = new System.Drawing.Size(0, 0);
                        h = 0;
                    }

                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // h is cleared first so that an earlier pending mode does not survive this button.
            // Mosaic mode is armed only when there is an image.
            h = 0;
            if (pictureBox1.Image != null)
            {
                MessageBox.Show("モザイクをかけたい場所を選択して下さい");
                h = 2;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
           
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            // MouseUp finishes the operation chosen by h, using the rectangle between the press
            // point sx,sy and the release point e.X,e.Y.
            if (h == 1)
            {
                if(sx!= 0 && sy != 0)
                {
                    int ex, ey;
                    int cx = 0;
                    int cy = 0;
                    ex = e.X; ey = e.Y;

                    // Normalizes the drag into a top-left corner (sx,sy) and a positive width and
                    // height (cx,cy), whichever way the user dragged. Example: press at (100,80)
                    // and release at (40,120) give sx=40, sy=80, cx=60, cy=40. If the release
                    // shares the start's x or y, cx and cy both stay 0. The same block is repeated
                    // in the other modes.
                    if (sx > ex)
                    {
                        if (sy > ey)
                        {
                            cx = sx - ex; cy = sy - ey;
                            sx = ex; sy = ey;
                        }
                        else if (sy < ey)
                        {
                            cx = sx - ex; cy = ey - sy;
                            sx = ex;
                        }
                    }
                    else if (sx < ex)
                    {
                        if (sy < ey)
                        {
                            cx = ex - sx; cy = ey - sy;

                        }
                        else if (ey < sy)
                        {
                            cx = ex - sx; cy = sy - ey;
                            sy = ey;
                        }
                    }

                    // The text is first sized as a font: x2 becomes a line length counted in
                    // characters, and y2 becomes the font size.
                    string inp = textBox1.Text;
                    int len = inp.Length;
                    var bm = new Bitmap(pictureBox1.Image);
                    var cg = Graphics.FromImage(bm);

                    int x2 = 1; int y2 = 1;

                    // With line breaks, nindex collects the position of each '\n', and max becomes
                    // the line count. After each hit the search resumes two characters later.
                    // Example: "ABC\r\nDE\r\nFGHI" (length 13) gives newlines at 4 and 8 and max
                    // 3.
                    if (0 <= inp.IndexOf("\n"))
                    {
                        { List<int> nindex = new List<int>(); int index = inp.IndexOf("\n"); while (0 <= index) { nindex.Add(index); int next = index + 2; if (next >= inp.Length) { break; } index = inp.IndexOf("\n", next); } int maxid = nindex.Count - 1; int max = maxid + 2; int[] r = new int[nindex.Count];
                            for (int i = 0; i <= maxid; i++) { r[i] = nindex[i]; }
                            // r is nindex sorted from last to first, so r[0] and r[1] are the
                            // final two newline positions.
                            Array.Sort(r); Array.Reverse(r);
                            // Two or more line breaks use the last two positions. Exactly one
                            // break uses the text on either side of it; for example "AB\r\nCD"
                            // gives x2 = max(3, 6-3+1) = 4.
                            if (r.Length > 1)
                            { int a = r[0]; int b = r[1];
                                // Line widths are estimated from newline positions. ct spans from
                                // the second-to-last newline to the last, zen is the first line
                                // including its '\r', and ato is the tail after the last newline
                                // plus one. For the 13-character example, ct=4, zen=4 and
                                // ato=13-8+1=6, so x2=6.
                                int ct = a - b; int zen = nindex[0]; int ato = len - nindex[maxid] + 1;
                                x2 = Math.Max(ct, Math.Max(zen, ato));
                                // This uses integer division: a 300 by 150 selection with that
                                // example gives y2 = 300/6 + 150/3 = 50 + 50 = 100.
                                y2 = cx / x2 + cy / max;
                            }
                            else if (r.Length == 1)
                            { int zero = nindex[0]; int once = len - nindex[0] + 1; x2 = Math.Max(zero, once); y2 = cx / x2 + cy / max; } }
                    }
                    else
                    {
                        // Single-line text uses the selection height itself as the font size.
                        y2 = cy;
                    }
                    // The bitmap's horizontal resolution is scaled against 96 DPI. At 96 DPI the
                    // divisor is 1 and the size stays y2; at 192 DPI the size is halved.
                    float dpix = cg.DpiX / 96;

                    // A zero size skips drawing and asks for a new selection. It comes from a flat
                    // selection or from the integer divisions rounding down.
                    if (y2 > 0)
                    {

                        // The size is in points, the default unit of this Font constructor.
                        System.Drawing.Font fn = new System.Drawing.Font("MS PGothic", y2 / dpix);
                        Bitmap rd = new Bitmap(pictureBox1.Width, pictureBox1.Height);
                        Graphics ba = Graphics.FromImage(rd);
                        // ba is a scratch surface used to measure the rendered text. bj is then
                        // made exactly the measured size, at least 1 by 1, so an empty string
                        // still yields a valid bitmap.
                        TextRenderer.DrawText(ba, inp, fn, new Point(0, 0), Color.Black);
                        Size s = TextRenderer.MeasureText(ba, inp, fn);
                        Bitmap bj = new Bitmap(Math.Max(s.Width, 1), Math.Max(s.Height, 1));
                        Graphics bk = Graphics.FromImage(bj);


                        // The first checked colour box wins, in the order black, red, white, blue,
                        // green, yellow. The colour handlers below keep at most one box checked,
                        // and none checked falls back to black.
                        if (checkBox4.Checked)
                        {


                            TextRenderer.DrawText(bk, inp, fn, new Point(0, 0), Color.Black);

                        }
                        else if (checkBox6.Checked)
                        {
                            TextRenderer.DrawText(bk, inp, fn, new Point(0, 0), Color.Red);

                        }
                        else if (checkBox5.Checked)
                        {
                            TextRenderer.DrawText(bk, inp, fn, new Point(0, 0), Color.White);
                        }
                        else if (checkBox7.Checked)
                        {
                            TextRenderer.DrawText(bk, inp, fn, new Point(0, 0), Color.Blue);
                        }
                        else if (checkBox10.Checked == true)
                        {
                            TextRenderer.DrawText(bk, inp, fn, new Point(0, 0), Color.Green);
                        }
                        else if (checkBox11.Checked == true)
                        {
                            TextRenderer.DrawText(bk, inp, fn, new Point(0, 0), Color.Yellow);
                        }
                        else
                        {
                            TextRenderer.DrawText(bk, inp, fn, new Point(0, 0), Color.Black);
                        }




                        // The rendered text is stretched to fill the selected rectangle. The font
                        // size therefore only sets how many pixels the glyphs have before scaling,
                        // not their final size on the image.
                        cg.DrawImage(bj, sx, sy, cx, cy);

                        ba.Dispose(); bk.Dispose();
                        fn.Dispose();
                        cg.Dispose();


                        pictureBox1.Image = bm;
                        y2 = 0;
                        rd.Dispose();



                    }
                    else
                    {
                        MessageBox.Show("文字を入れたい範囲を正しく指定してください");
                    }
                    // Text mode ends after any release that had a start point, whether or not text
                    // was drawn.
                    h = 0;
                }

            }
            else if (h == 2)
            {
                if (sx != 0 && sy != 0)
                {
                    // Tile is the mosaic block size in pixels: 20 by default, or 5, 10 or 50 for
                    // the weak, medium and strong boxes.
                    int Tile = 20;

                    if (checkBox1.Checked)
                    {
                        Tile = 5;
                    }
                    else if (checkBox2.Checked)
                    {
                        Tile = 10;
                    }
                    else if (checkBox3.Checked)
                    {
                        Tile = 50;
                    }

                    int ex, ey;
                    int cx = 0;
                    int cy = 0;
                    ex = e.X; ey = e.Y;
                    // b is edited, while b3 is a separate copy kept in pictureBox2 as the undo
                    // image.
                    Bitmap b = new Bitmap(pictureBox1.Image);
                    Bitmap b3 = new Bitmap(pictureBox1.Image);
                    pictureBox2.Image = b3;
                    Graphics g = Graphics.FromImage(b);

                    if (sx > ex)
                    {


                        if (sy > ey)
                        {
                            cx = sx - ex; cy = sy - ey;
                            sx = ex; sy = ey;
                        }
                        else if (sy < ey)
                        {
                            cx = sx - ex; cy = ey - sy;
                            sx = ex;
                        }
                    }
                    else if (sx < ex)
                    {
                        if (sy < ey)
                        {
                            cx = ex - sx; cy = ey - sy;

                        }
                        else if (ey < sy)
                        {
                            cx = ex - sx; cy = sy - ey;
                            sy = ey;
                        }
                    }

                    Rectangle rect0 = new Rectangle(sx, sy, cx, cy);
                    // Two passes run on the same bitmap. The selection is first shrunk into a
                    // cx/Tile by cy/Tile patch at its own corner, then that patch is stretched
                    // back over the whole selection. Example: a 200 by 100 selection with Tile 20
                    // becomes a 10 by 5 patch, so each patch pixel covers a 20 by 20 block.
                    Rectangle rect1 = new Rectangle(sx, sy, cx / Tile, cy / Tile);
                    g.DrawImage(b, rect1, rect0, GraphicsUnit.Pixel);


                    Rectangle rect5 = new Rectangle(sx, sy, rect1.Width, rect1.Height);
                    Rectangle rect3 = new Rectangle(sx, sy, cx, cy);
                    g.DrawImage(b, rect3, rect5, GraphicsUnit.Pixel);
                    pictureBox1.Image = b;
                    h = 0;
                    g.Dispose();

                }
            }
            else if (h == 3)
            {
                // Crop needs a start off the zero row and column and a release that differs from
                // the start on both axes. That guarantees positive cx and cy for the new bitmap.
                if (sx != 0 && sy != 0 && sx != e.X && sy != e.Y)
                {
                    int ex, ey;
                    int cx = 0;
                    int cy = 0;
                    ex = e.X; ey = e.Y;
                    Bitmap b = new Bitmap(pictureBox1.Image);
                    Bitmap b3 = new Bitmap(pictureBox1.Image);
                    pictureBox2.Image = b3;

                    if (sx > ex)
                    {


                        if (sy > ey)
                        {
                            cx = sx - ex; cy = sy - ey;
                            sx = ex; sy = ey;
                        }
                        else if (sy < ey)
                        {
                            cx = sx - ex; cy = ey - sy;
                            sx = ex;
                        }
                    }
                    else if (sx < ex)
                    {
                        if (sy < ey)
                        {
                            cx = ex - sx; cy = ey - sy;

                        }
                        else if (ey < sy)
                        {
                            cx = ex - sx; cy = sy - ey;
                            sy = ey;
                        }
                    }

                    // The selected rectangle is copied pixel for pixel into a new bitmap of its
                    // size, and that bitmap replaces the whole image.
                    Bitmap ho = new Bitmap(cx, cy);
                    Graphics g = Graphics.FromImage(ho);
                    Rectangle rect0 = new Rectangle(sx, sy, cx, cy);
                    Rectangle rect1 = new Rectangle(0, 0, cx, cy);
                    g.DrawImage(b, rect1, rect0, GraphicsUnit.Pixel);
                    h = 0;
                    g.Dispose();
                    pictureBox1.Image = ho;
                }
            }
            else if (h == 5)
            {
                int ex, ey;
                int cx = 0;
                int cy = 0;
                ex = e.X; ey = e.Y;
                // The overlay preview is removed first, then the drag is normalized as in the
                // other modes.
                pictureBox3.Image = null;
                pictureBox3.Location = new System.Drawing.Point(0, 0);
                pictureBox3.Size = new System.Drawing.Size(0, 0);

                if (sx > ex)
                {


                    if (sy > ey)
                    {
                        cx = sx - ex; cy = sy - ey;
                        sx = ex; sy = ey;
                    }
                    else if (sy < ey)
                    {
                        cx = sx - ex; cy = ey - sy;
                        sx = ex;
                    }
                }
                else if (sx < ex)
                {
                    if (sy < ey)
                    {
                        cx = ex - sx; cy = ey - sy;

                    }
                    else if (ey < sy)
                    {
                        cx = ex - sx; cy = sy - ey;
                        sy = ey;
                    }
                }

                // With checkBox8 set, the inserted picture gets a fitted size chosen by comparing
                // the selection (cx,cy) with the picture's own size (b,c). If a selection side
                // exactly equals the picture's side, none of the four cases applies and nothing is
                // drawn. Without checkBox8, the picture is stretched to the selection exactly.
                if (checkBox8.Checked)
                {

                    Bitmap b3 = new Bitmap(pictureBox1.Image);
                    pictureBox2.Image = b3;


                    // The picture is loaded again from the same source MouseDown previewed, and b
                    // and c start at its width and height.
                    Bitmap a; int b, c;
                    if (clip == 1)
                    {
                        a = new Bitmap(Clipboard.GetImage());
                        b = a.Width;
                        c = a.Height;
                    }
                    else
                    {
                        a = new Bitmap(lb);
                        b = a.Width;
                        c = a.Height;
                    }
                    // When the selection is larger on both sides, width and height each grow by
                    // one pixel per step until one of them equals its selection side. Example: a
                    // 100 by 50 picture in a 150 by 200 selection stops after 50 steps at 150 by
                    // 100.
                    if (cx > b && cy > c)
                    {
                        int td, nd;
                        do
                        {
                            b++;
                            c++;
                            td = b;
                            nd = c;
                        }
                        while (cx != b && cy != c);
                        Bitmap q = new Bitmap(pictureBox1.Image);
                        Graphics gr = Graphics.FromImage(q);
                        gr.DrawImage(a, sx, sy, td, nd);
                        pictureBox1.Image = q;
                        h = 0;

                    }
                    else if (cx > b && cy < c)
                    {
                        int td, nd;
                        do
                        {
                            b--;
                            c--;
                            td = a.Width * c / a.Height;
                            nd = c;
                        }
                        while (cy < c);
                        Bitmap q = new Bitmap(pictureBox1.Image);
                        Graphics gr = Graphics.FromImage(q);
                        gr.DrawImage(a, sx, sy, td, nd);
                        pictureBox1.Image = q;
                        h = 0;

                    }
                    else if (cx < b && cy < c)
                    {
                        int td, nd;
                        do
                        {
                            b--;
                            c--;
                            td = b;
                            nd = c;
                        }
                        while (cx != b && cy != c);
                        Bitmap q = new Bitmap(pictureBox1.Image);
                        Graphics gr = Graphics.FromImage(q);
                        gr.DrawImage(a, sx, sy, td, nd);
                        pictureBox1.Image = q;
                        h = 0;
                    }
                    else if (cx < b && cy > c)
                    {
                        int td, nd;
                        do
                        {
                            b--;
                            c--;
                            td = b;
                            nd = a.Height * b / a.Width;
                        }
                        while (b > cx);

                        Bitmap q = new Bitmap(pictureBox1.Image);
                        Graphics gr = Graphics.FromImage(q);
                        gr.DrawImage(a, sx, sy, td, nd);
                        pictureBox1.Image = q;
                        h = 0;

                    }



                }
                else
                {
                    if (clip == 1)
                    {
                        // For a stretched insert, the undo copy is taken first, then the picture
                        // is drawn to fill the selection exactly.
                        Bitmap b3 = new Bitmap(pictureBox1.Image);
                        pictureBox2.Image = b3;


                        Bitmap a = new Bitmap(Clipboard.GetImage());
                        Bitmap q = new Bitmap(pictureBox1.Image);
                        Graphics gr = Graphics.FromImage(q);
                        gr.DrawImage(a, sx, sy, cx, cy);
                        pictureBox1.Image = q;
                        h = 0;


                    }
                    else
                    {
                        Bitmap b3 = new Bitmap(pictureBox1.Image);
                        pictureBox2.Image = b3;
                        Bitmap a = new Bitmap(lb);
                        Bitmap q = new Bitmap(pictureBox1.Image);
                        Graphics gr = Graphics.FromImage(q);
                        gr.DrawImage(a, sx, sy, cx, cy);
                        pictureBox1.Image = q;
                        h = 0;

                    }

                }

                // Clearing clip makes the next insertion use lb unless button10 sets clip again.
                clip = 0;
            }
            else if (h == 6)
            {
                // Mode 6 crops like mode 3 but checks only the start point, not that the release
                // differs from it.
                if (sx != 0 && sy != 0)
                {
                    int ex, ey;
                    int cx = 0;
                    int cy = 0;
                    ex = e.X; ey = e.Y;
                    Bitmap b3 = new Bitmap(pictureBox1.Image);
                    Bitmap b = new Bitmap(pictureBox1.Image);
                    pictureBox2.Image = b3;


                    if (sx > ex)
                    {
                        if (sy > ey)
                        {
                            cx = sx - ex; cy = sy - ey;
                            sx = ex; sy = ey;
                        }
                        else if (sy < ey)
                        {
                            cx = sx - ex; cy = ey - sy;
                            sx = ex;
                        }
                    }
                    else if (sx < ex)
                    {
                        if (sy < ey)
                        {
                            cx = ex - sx; cy = ey - sy;

                        }
                        else if (ey < sy)
                        {
                            cx = ex - sx; cy = sy - ey;
                            sy = ey;
                        }
                    }

                    Bitmap ho = new Bitmap(cx, cy);
                    Graphics g = Graphics.FromImage(ho);
                    Rectangle rect0 = new Rectangle(sx, sy, cx, cy);
                    Rectangle rect1 = new Rectangle(0, 0, cx, cy);
                    g.DrawImage(b, rect1, rect0, GraphicsUnit.Pixel);
                    h = 0;
                    g.Dispose();
                    pictureBox1.Image = ho;
                }
            }
            else if (h == 8)
            {
                // Copy cuts the selected region out into pictureBox3's image without changing
                // pictureBox1. The tool then moves straight to paste mode (9), so the next click
                // or drag places the region.
                if (sx != 0 && sy != 0 && sx != e.X && sy != e.Y)
                {
                    int ex, ey;
                    int cx = 0;
                    int cy = 0;
                    ex = e.X; ey = e.Y;
                    // The undo copy is taken here, before the paste, so undo after pasting returns
                    // to the image without the pasted region.
                    Bitmap b3 = new Bitmap(pictureBox1.Image);
                    Bitmap b = new Bitmap(pictureBox1.Image);
                    pictureBox2.Image = b3;


                    if (sx > ex)
                    {


                        if (sy > ey)
                        {
                            cx = sx - ex; cy = sy - ey;
                            sx = ex; sy = ey;
                        }
                        else if (sy < ey)
                        {
                            cx = sx - ex; cy = ey - sy;
                            sx = ex;
                        }
                    }
                    else if (sx < ex)
                    {
                        if (sy < ey)
                        {
                            cx = ex - sx; cy = ey - sy;

                        }
                        else if (ey < sy)
                        {
                            cx = ex - sx; cy = sy - ey;
                            sy = ey;
                        }
                    }

                    Bitmap ho = new Bitmap(cx, cy);
                    Graphics g = Graphics.FromImage(ho);
                    Rectangle rect0 = new Rectangle(sx, sy, cx, cy);
                    Rectangle rect1 = new Rectangle(0, 0, cx, cy);
                    g.DrawImage(b, rect1, rect0, GraphicsUnit.Pixel);
                    pictureBox3.Image = ho;
                    h = 0;
                    g.Dispose();

                   MessageBox.Show("次に画像を貼り付けたい場所を選択してください");
                   h = 9;
                }
            }
            else if (h == 9)
            {
                // For a resized paste, the drag from the MouseDown point gives the target
                // rectangle and the copied region is stretched into it. Without checkBox9 the
                // paste already happened in MouseDown.
                if(checkBox9.Checked == true)
                {
                    int ex, ey;
                    int cx = 0;
                    int cy = 0;
                    ex = e.X; ey = e.Y;
                    if (sx > ex)
                    {


                        if (sy > ey)
                        {
                            cx = sx - ex; cy = sy - ey;
                            sx = ex; sy = ey;
                        }
                        else if (sy < ey)
                        {
                            cx = sx - ex; cy = ey - sy;
                            sx = ex;
                        }
                    }
                    else if (sx < ex)
                    {
                        if (sy < ey)
                        {
                            cx = ex - sx; cy = ey - sy;

                        }
                        else if (ey < sy)
                        {
                            cx = ex - sx; cy = sy - ey;
                            sy = ey;
                        }
                    }


                    Bitmap c = new Bitmap(pictureBox3.Image);
                    Bitmap bm = new Bitmap(pictureBox1.Image);
                    Graphics gl = Graphics.FromImage(bm);

                    gl.DrawImage(c, sx, sy, cx,cy);
                    pictureBox1.Image = bm;
                    gl.Dispose();
                    h = 0;
                    pictureBox3.Image = null;
                    pictureBox3.Location = new System.Drawing.Point(0, 0);
                    pictureBox3.Size = new System.Drawing.Size(0, 0);
                }
            }

            // This runs after every mode. Hiding the overlay and clearing sx,sy also stops
            // MouseMove from tracking until the next press.
            pictureBox3.Location = new System.Drawing.Point(0, 0);
            pictureBox3.Size = new System.Drawing.Size(0, 0);
            sx = 0; sy = 0;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
           
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            // Draws a fixed 100 by 80 black outline at (10,20) on a copy of the image, then shows
            // the copy.
            var bm = new Bitmap(pictureBox1.Image);
            var g = Graphics.FromImage(bm);
            var pen = new Pen(Color.Black, 1);
            g.DrawRectangle(pen, 10, 20, 100, 80);
            pen.Dispose();
            g.Dispose();
            pictureBox1.Image = bm;
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }




        private void checkBox4_CheckedChanged_1(object sender, EventArgs e)
        {
            // The colour boxes act as a radio group: checking one clears the other five. Each
            // cleared box raises its own CheckedChanged, which does nothing because that box is
            // then unchecked.
            if (checkBox4.Checked == true)
            {
                if (checkBox7.Checked == true) { checkBox7.Checked = false; }
                if (checkBox5.Checked == true) { checkBox5.Checked = false; }
                if(checkBox6.Checked == true) { checkBox6.Checked = false; }
                if (checkBox10.Checked == true) { checkBox10.Checked = false; }
                if (checkBox11.Checked == true) { checkBox11.Checked = false; }
            }
        }

        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only backspace and the digits 0 to 9 get through; setting Handled drops any other
            // key.
            if (e.KeyChar == '\b')
            {
                //Backspaceの場合はそのまま

                return;
            }
            else if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                //数字以外はスルー
                e.Handled = true;
            }
        }

        private void button2_Click_2(object sender, EventArgs e)
        {
            if (MessageBox.Show("削除します。よろしいですか？", "確認",
    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Deletion keeps the removed image in pictureBox2, so button9 can restore it.
                Bitmap a = new Bitmap(pictureBox1.Image);
                pictureBox2.Image = a;
                pictureBox1.Image = null;
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            // The mosaic strength boxes form their own group of three with the same clearing rule.
            // None checked means the default tile of 20.
            if (checkBox3.Checked == true)
            {
                if (checkBox2.Checked == true) { checkBox2.Checked = false; }
                if (checkBox1.Checked == true) { checkBox1.Checked = false; }
            }
           
        }

        private void button8_Click(object sender, EventArgs e)
        {
            h = 0;
            if (pictureBox1.Image != null)
            {
                MessageBox.Show("切り取りたい場所を選択して下さい");
                h = 3;
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // This is a one-level undo: pictureBox1 and pictureBox2 swap images, so pressing it
            // again redoes. After a delete, pictureBox1 is empty and just receives a copy of
            // pictureBox2. The new Bitmap copies keep the two boxes from sharing one object.
            if (pictureBox2.Image != null)
            {
                if (MessageBox.Show("一つ前の画像に戻しますか？", "確認",
    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    Bitmap b = new Bitmap(pictureBox2.Image);
                   
                    if (pictureBox1.Image== null)
                    {
                        Bitmap c = new Bitmap(pictureBox2.Image);
                        pictureBox1.Image= c;
                    }
                    else
                    {
                        // c is taken before pictureBox1 is cleared, so the current image can
                        // become the new undo copy.
                        Bitmap c = new Bitmap(pictureBox1.Image);
                        pictureBox1.Image = null;
                        pictureBox1.Image = b;
                        pictureBox2.Image = c;
                    }
                       
                    
                    
                }
                
            }
            else if (pictureBox2.Image == null)
            {
                MessageBox.Show("画像がありません");
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
            // Insert mode (5) is armed once a picture source is chosen: the clipboard sets clip to
            // 1, otherwise the file path goes into lb. Cancelling the file dialog leaves h
            // unchanged. Nothing happens unless pictureBox1 has an image and the button still
            // shows its designer text.
            if (pictureBox1.Image != null)
            {
                if (button10.Text == "画像を挿入")
                {
                    if (Clipboard.ContainsImage() == true)
                    {
                        DialogResult y = MessageBox.Show("クリップボードに画像があります。読み込みますか", "確認",
    MessageBoxButtons.YesNo, MessageBoxIcon.Question);//クリップボードに画像があるかないか
                        if (y == DialogResult.Yes)
                        {
                            clip = 1;
                            MessageBox.Show("画像を挿入したい範囲を選択して下さい");
                            h = 5;
                        }
                        if (y == DialogResult.No)
                        {
                            MessageBox.Show("挿入したい画像を選択して下さい");

                            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                lb = openFileDialog1.FileName;
                                MessageBox.Show("次に画像を挿入したい範囲を選択してください");
                                h = 5;
                            }
                        }


                    }
                    else
                    {
                        MessageBox.Show("挿入したい画像を選択して下さい");

                        if (openFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            lb = openFileDialog1.FileName;
                            MessageBox.Show("次に画像を挿入したい範囲を選択してください");
                            h = 5;
                        }
                        
                    }



                }

            }

        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
           
        }

        private void クリップボードに保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
               
                // SetDataObject without the copy flag keeps the image on the clipboard only while
                // this program runs, as a help message below also tells the user.
                Clipboard.SetDataObject(pictureBox1.Image);
                MessageBox.Show("クリップボードに保存しました");
            }
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(pictureBox1.Image != null)
            {
                // FilterIndex is 1-based, so 1 is the first filter, JPEG, and any other choice
                // saves PNG. A copy is saved and then disposed, leaving the displayed image
                // untouched.
                saveFileDialog1.Filter = "jpgファイル|*.Jpeg|pngファイル|*.png";
                saveFileDialog1.FileName = "名前を付けて保存";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Bitmap bm = new Bitmap(pictureBox1.Image);
                    if (saveFileDialog1.FilterIndex == 1)
                    {
                        bm.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    else
                    {
                        bm.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
                    }
                    bm.Dispose();
                }
            }
        }

        private void 読み込みToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The file is read fully into memory and the Bitmap is built from a MemoryStream,
                // so the Bitmap is not backed by the file on disk. No undo copy is made for a
                // load.
                Bitmap bm = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(openFileDialog1.FileName)));
                pictureBox1.Image = bm;
            }
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            
            

        }

        void undo()
        {
            
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            
            
        }



        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox5.Checked == true)
            {
                if (checkBox4.Checked == true) { checkBox4.Checked = false; }
                if (checkBox7.Checked == true) { checkBox7.Checked = false; }
                if (checkBox6.Checked == true) { checkBox6.Checked = false; }
                if (checkBox10.Checked == true) { checkBox10.Checked = false; }
                if (checkBox11.Checked == true) { checkBox11.Checked = false; }
            }
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox6.Checked == true)
            {
                if (checkBox4.Checked == true) { checkBox4.Checked = false; }
                if (checkBox5.Checked == true) { checkBox5.Checked = false; }
                if (checkBox7.Checked == true) { checkBox7.Checked = false; }
                if (checkBox10.Checked == true) { checkBox10.Checked = false; }
                if (checkBox11.Checked == true) { checkBox11.Checked = false; }
            }
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox7.Checked == true)
            {
                if (checkBox4.Checked == true) { checkBox4.Checked = false; }
                if (checkBox5.Checked == true) { checkBox5.Checked = false; }
                if (checkBox6.Checked == true) { checkBox6.Checked = false; }
                if (checkBox10.Checked == true) { checkBox10.Checked = false; }
                if (checkBox11.Checked == true) { checkBox11.Checked = false; }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                if (checkBox2.Checked == true) { checkBox2.Checked = false; }
                if (checkBox3.Checked == true) { checkBox3.Checked = false; }
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked == true)
            {
                if (checkBox1.Checked == true) { checkBox1.Checked = false; }
                if (checkBox3.Checked == true) { checkBox3.Checked = false; }
            }
        }

        private void checkBox8_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Move(object sender, EventArgs e)
        {

        }

        private void 画像の大きさを変更ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(pictureBox1.Image == null)
            {
                MessageBox.Show("画像がありません");
                return;
            }
            using Form2 form2 = new Form2();
            
            Bitmap p = new Bitmap(pictureBox1.Image);
            int x = p.Width;
            int y = p.Height;
            // Form2 receives the current size in xm and ym, and an unchanged pair on return counts
            // as cancelled.
            form2.xm = x;
            form2.ym = y;
            form2.ShowDialog(this);
            if(form2.xm == x && form2.ym == y)
            {
                MessageBox.Show("取り消しました");
                return;
            }
            // The original goes to pictureBox2 as the undo image. new Bitmap(p, x, y) then scales
            // it to the new size, for example 800 by 600 to 400 by 300.
            pictureBox2.Image = p;
            
            x = form2.xm;
            y = form2.ym;
            Bitmap resi = new Bitmap(p,x,y);
            
            pictureBox1.Image = resi;
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
           
        }

        private void button5_Click_2(object sender, EventArgs e)
        {
            // Builds a blank canvas. Form2 is shown without preset sizes, and xm and ym both 0
            // afterwards count as cancelled. f2color picks a solid fill from five names, and any
            // other value leaves the new bitmap unfilled. The canvas replaces pictureBox1 without
            // an undo copy.
            MessageBox.Show("希望のサイズを入力してください。");

            using Form2 form2 = new Form2();

            form2.ShowDialog(this);
            if(form2.xm == 0 && form2.ym == 0)
            {
                MessageBox.Show("取り消しました");
                return;
            }
            int x, y;
            String color = form2.f2color;
            x = form2.xm;
            y = form2.ym;

            Bitmap resi = new Bitmap(x,y);
            Graphics g = Graphics.FromImage(resi);
            if(color == "red")
            {
                g.FillRectangle(Brushes.Red, 0, 0, x, y);
                g.Dispose();
            }
            else if(color == "green")
            {
                g.FillRectangle(Brushes.Green,0, 0, x, y);
                g.Dispose();
            }
            else if(color == "blue")
            {
                g.FillRectangle(Brushes.Blue, 0, 0, x, y);
                g.Dispose();
            }
            else if(color == "white")
            {
                g.FillRectangle(Brushes.White, 0, 0, x, y);
                g.Dispose();
            }
            else if (color == "black")
            {
                g.FillRectangle(Brushes.Black, 0, 0, x, y);
                g.Dispose() ;
            }
            
            pictureBox1.Image = resi;
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_MouseMove_1(object sender, MouseEventArgs e)
        {
            // While the left button is held after a press, the overlay is resized to the
            // normalized rectangle between the anchor and the cursor. This gives a live selection
            // box, whose single-line border comes from the designer settings.
            if(sx!= 0 && sy != 0)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // The anchor is recopied from sx,sy on each move, so the box always grows from
                    // the press point.
                    movex = sx; movey = sy;

                    int ex, ey;
                    int cx = 0;
                    int cy = 0;
                    ex = e.X; ey = e.Y;
                    int cx1 = movex; int cy1 = movey;

                    if (movex > ex)
                    {


                        if (movey > ey)
                        {
                            cx = movex - ex; cy = movey - ey;
                            cx1 = ex; cy1 = ey;
                        }
                        else if (movey < ey)
                        {
                            cx = movex - ex; cy = ey - movey;
                            cx1 = ex;
                        }
                    }
                    else if (movex < ex)
                    {
                        if (movey < ey)
                        {
                            cx = ex - movex; cy = ey - movey;

                        }
                        else if (ey < movey)
                        {
                            cx = ex - movex; cy = movey - ey;
                            cy1 = ey;
                            
                        }

                    }
                    pictureBox3.Location = new System.Drawing.Point(cx1, cy1);
                    pictureBox3.Width = cx;
                    pictureBox3.Height = cy;
                    // An overlay with no picture gets a blank bitmap of the rectangle's size the
                    // first time both sides are positive. This is the case in text, mosaic, crop
                    // and copy modes. In insert and paste modes the overlay already holds the
                    // preview, which StretchImage scales to the box.
                    if (pictureBox3.Image == null && cx > 0 && cy > 0)
                    {
                        Bitmap bm = new Bitmap(cx, cy);
                        Graphics g = Graphics.FromImage(bm);
                        g.FillRectangle(Brushes.White, cx1, cy1, cx, cy);
                        g.Dispose();
                        pictureBox3.BackColor = Color.Transparent;
                        pictureBox3.Image = bm;
                    }
                }
            }
            
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
                MessageBox.Show("コピーしたい範囲を選択してください");
                // Arms copy mode (8); MouseUp then leads on to the paste step.
                h = 8;
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            
        }

        private void 画像の読み込みToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("「読み込み」から以外にも、余白部分を右クリックすると\nクリップボードより画像が読み込めます", "簡単画像編集君sヒント");
        }

        private void 画像を生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("生成AIのような機能ではなく、キャンパスを用意する機能です。\nその機能を使えば、画像と文字が入ったポスター的なのも作れます", "シーカーダイアログ");
             
        }

        private void クリップボードの保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("クリップボードに保存をすると、wordなどで右クリックからソフトで編集した画像を入れることができます。", "シーカーダイアログ");
        }

        private void 使い方説明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void 不具合だらけだろToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void ほかの機能についてToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void ソフト情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("簡単画像編集君v5.1.0 ©2025 Welbetro");
        }

        private void クリップボードに保存とはToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("wordなどで右クリックから画像が入れられます。\nソフトを終了するとクリップボードに保存している画像も消えます", "シーカーダイアログ");
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            // Green joins the same colour group, clearing the other five boxes when checked.
            if(checkBox10.Checked == true)
            {
                if(checkBox4.Checked == true ) {
                    checkBox4.Checked = false;
                }
                if (checkBox5.Checked == true)
                {
                    checkBox5.Checked = false;
                }
                if (checkBox6.Checked == true)
                {
                    checkBox6.Checked = false;
                }
                if (checkBox7.Checked == true)
                {
                    checkBox7.Checked = false;
                }
                if (checkBox11.Checked == true)
                {
                    checkBox11.Checked = false;
                }
            }
        }

        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            // Yellow completes the colour group with the same clearing rule.
            if (checkBox11.Checked == true)
            {
                if (checkBox4.Checked == true)
                {
                    checkBox4.Checked = false;
                }
                if (checkBox5.Checked == true)
                {
                    checkBox5.Checked = false;
                }
                if (checkBox6.Checked == true)
                {
                    checkBox6.Checked = false;
                }
                if (checkBox7.Checked == true)
                {
                    checkBox7.Checked = false;
                }
                if (checkBox10.Checked == true)
                {
                    checkBox10.Checked = false;
                }
            }
        }
    }
}
