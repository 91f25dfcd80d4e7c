/*
 * Drives the image editor's main window through its private controls and checks what each menu
 * item and button leaves behind: pictures, sizes and message texts. Each test gets a freshly shown
 * main form and an emptied temp folder for picture files. Actions that may open modal windows run
 * through Answering. It polls the open forms on a timer, records the text of each window that has
 * a msgbox_text field, and replies to each new window from a queue of answers. Mouse input comes
 * from invoking the canvas's protected handlers. Results are read from the canvas (pictureBox1)
 * and the previous-image box (pictureBox2).
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using 簡単画像編集君;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests : IDisposable
{
    /// <summary>
    /// NonPublic also matches protected members, which Mouse needs for Control's handlers.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// Setting DialogResult on a modal window closes it with that result.
    /// </summary>
    static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;
    static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;

    /// <summary>
    /// xUnit builds a new instance per test, so every test has its own main form.
    /// </summary>
    readonly Form1 form = new Form1();
    readonly List<string> messages = new List<string>();
    /// <summary>
    /// Every test uses this same path, as well as Application.OpenForms, so the assembly attribute
    /// turns off parallel runs.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), "Form1Tests");

    public Form1Tests()
    {
        // Files left by an earlier run are removed first.
        if (Directory.Exists(folder)) Directory.Delete(folder, true);
        Directory.CreateDirectory(folder);
        form.Show();
    }

    public void Dispose()
    {
        form.Close();
        Directory.Delete(folder, true);
    }

    [Fact]
    public void StartOpensTheWindowWithItsIcon()
    {
        Form started = null;
        // Main is invoked with null, so it takes no parameters. The started window is the only new
        // one, so the single answer captures it, and closing it lets the call return.
        Answering(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null), f => { started = f; f.Close(); });
        Assert.IsType<Form1>(started);
        Assert.Equal("簡単画像編集君v5.1.1", started.Text);
        Assert.NotNull(started.Icon);
    }

    [Fact]
    public void LoadMakesThePickedFileTheCanvas()
    {
        var path = SavedPicture(Color.Red);
        Menu("読み込みToolStripMenuItem", FileAnswer("openFileDialog1", path));
        Assert.Equal(new Size(10, 10), Image.Size);
        Same(Color.Red, Image.GetPixel(5, 5));
    }

    [Fact]
    public void SaveWritesJpegWithTheFirstFilterAndPngWithTheSecond()
    {
        Canvas.Image = Picture(20, 20, Color.Blue);
        string jpeg = Path.Combine(folder, "out.jpeg"), png = Path.Combine(folder, "out.png");
        // Filter index 0 writes JPEG and index 1 writes PNG. Each file's first two bytes are
        // compared with that format's signature, and the exact colour is checked only on the PNG.
        Menu("保存ToolStripMenuItem", FileAnswer("saveFileDialog1", jpeg, 0));
        Menu("保存ToolStripMenuItem", FileAnswer("saveFileDialog1", png, 1));
        Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(jpeg).Take(2));
        Assert.Equal(new byte[] { 0x89, (byte)'P' }, File.ReadAllBytes(png).Take(2));
        Same(Color.Blue, new Bitmap(png).GetPixel(10, 10));
    }

    [Fact]
    public void ResizeShowsTheSizeAndResizesOrCancels()
    {
        // With no image, only a message box opens, answered by the default Ok.
        Menu("画像の大きさを変更ToolStripMenuItem");
        Assert.Equal(new[] { "画像がありません" }, messages);

        Canvas.Image = Picture(40, 30, Color.Green);
        string shown = null;
        // The answer reads the size the dialog opened with before it types 80 by 20 and presses
        // the button.
        Menu("画像の大きさを変更ToolStripMenuItem", f => { shown = Field<TextBox>(f, "textBox1").Text + "x" + Field<TextBox>(f, "textBox2").Text; SizeAnswer("80", "20")(f); });
        Assert.Equal("40x30", shown);
        Assert.Equal(new Size(80, 20), Image.Size);
        // pictureBox2 keeps the image as it was before the edit.
        Assert.Equal(new Size(40, 30), Previous.Size);

        // Asking for 80 by 20 again, which is the canvas's current size, must leave the
        // cancellation message last.
        Menu("画像の大きさを変更ToolStripMenuItem", SizeAnswer("80", "20"), Ok);
        Assert.Equal("取り消しました", messages.Last());
    }

    [Fact]
    public void NewCanvasHasTheChosenSizeAndColourOrIsCancelled()
    {
        // A prompt comes first, then the size dialog. Colour index 2 must give blue, checked at
        // the last pixel (29, 19).
        Click("button5", Ok, SizeAnswer("30", "20", 2));
        Assert.Equal(new Size(30, 20), Image.Size);
        Same(Color.Blue, Image.GetPixel(29, 19));

        // Closing the size dialog without its button cancels, and the canvas stays 30 by 20.
        Click("button5", Ok, f => f.Close(), Ok);
        Assert.Equal(new[] { "希望のサイズを入力してください。", "希望のサイズを入力してください。", "取り消しました" }, messages);
        Assert.Equal(new Size(30, 20), Image.Size);
    }

    [Fact]
    public void SizeDialogRefusesAnEmptyWidth()
    {
        using var form2 = new Form2();
        form2.Show();
        Field<TextBox>(form2, "textBox1").Text = "";
        Field<TextBox>(form2, "textBox2").Text = "20";
        Answering(() => Field<Button>(form2, "button1").PerformClick(), Ok);
        Assert.Equal(new[] { "幅と高さを正しく入力してください" }, messages);
        Assert.True(form2.Visible);
        // ym stays at zero when the input is refused.
        Assert.Equal(0, form2.ym);
    }

    [Fact]
    public void TextIsDrawnIntoTheBoxInTheTickedColour()
    {
        Canvas.Image = Picture(100, 60, Color.White);
        Get<TextBox>("textBox1").Text = "■";
        Get<CheckBox>("checkBox6").Checked = true;
        Click("button1", Ok);
        Drag(10, 10, 90, 50);
        // Any strongly red pixel in the 80 by 40 box from (10, 10) passes, so glyph shape does not
        // matter.
        var pixels = Enumerable.Range(10, 80).SelectMany(x => Enumerable.Range(10, 40).Select(y => Image.GetPixel(x, y)));
        Assert.Contains(pixels, p => p.R > 128 && p.G < 100 && p.B < 100);
        Same(Color.White, Image.GetPixel(5, 5));
        Same(Color.White, Previous.GetPixel(50, 30));
    }

    [Fact]
    public void TextInABoxWithNoHeightIsRefusedAndEmptyTextDrawsNothing()
    {
        Canvas.Image = Picture(100, 60, Color.White);
        Get<TextBox>("textBox1").Text = "A";
        Click("button1", Ok);
        // Equal start and end heights give a box with no height, which is refused.
        Drag(10, 20, 90, 20, Ok);
        Assert.Equal("文字を入れたい範囲を正しく指定してください", messages.Last());

        Get<TextBox>("textBox1").Text = "";
        Click("button1", Ok);
        Drag(10, 10, 90, 50);
        Same(Color.White, Image.GetPixel(50, 30));
    }

    [Fact]
    public void MosaicPixelatesOnlyTheBox()
    {
        var stripes = Picture(100, 100, Color.White);
        // Even columns are black and odd ones white. Pixelating therefore changes (40, 40), while
        // pixels outside keep their stripe: column 10 black, column 11 white.
        for (int x = 0; x < 100; x += 2) for (int y = 0; y < 100; y++) stripes.SetPixel(x, y, Color.Black);
        Canvas.Image = stripes;
        Click("button3", Ok);
        Drag(20, 20, 80, 80);
        Assert.NotEqual(stripes.GetPixel(40, 40), Image.GetPixel(40, 40));
        Same(Color.Black, Image.GetPixel(10, 10));
        Same(Color.White, Image.GetPixel(11, 90));
        Same(Color.Black, Previous.GetPixel(40, 40));
    }

    [Fact]
    public void OnlyOneStrengthAndOneColourStayTicked()
    {
        Get<CheckBox>("checkBox1").Checked = true;
        Get<CheckBox>("checkBox3").Checked = true;
        Assert.False(Get<CheckBox>("checkBox1").Checked);
        Assert.True(Get<CheckBox>("checkBox3").Checked);

        Get<CheckBox>("checkBox6").Checked = true;
        Get<CheckBox>("checkBox7").Checked = true;
        Assert.False(Get<CheckBox>("checkBox6").Checked);
    }

    [Fact]
    public void CropMakesTheBoxTheCanvas()
    {
        var picture = Picture(100, 100, Color.White);
        picture.SetPixel(30, 40, Color.Red);
        Canvas.Image = picture;
        Click("button8", Ok);
        ClickAt(60, 50);
        // The drag goes backwards. The box is normalised to 40 by 20 at (20, 30), so the red pixel
        // at (30, 40) lands at (10, 10).
        Drag(60, 50, 20, 30);
        Assert.Equal(new Size(40, 20), Image.Size);
        Same(Color.Red, Image.GetPixel(10, 10));
        Assert.Equal(new Size(100, 100), Previous.Size);
    }

    [Fact]
    public void InsertDrawsThePickedFileStretchedIntoTheBox()
    {
        Canvas.Image = Picture(100, 100, Color.White);
        // The windows are answered in opening order: message box, file dialog, message box.
        Click("button10", Ok, FileAnswer("openFileDialog1", SavedPicture(Color.Red)), Ok);
        Drag(20, 20, 80, 50);
        Same(Color.Red, Image.GetPixel(50, 35));
        Same(Color.White, Image.GetPixel(50, 60));
        Same(Color.White, Previous.GetPixel(50, 30));
    }

    [Fact]
    public void InsertKeepingTheAspectGrowsOrShrinksTheImageToTheBox()
    {
        Canvas.Image = Picture(100, 100, Color.White);
        Get<CheckBox>("checkBox8").Checked = true;
        Click("button10", Ok, FileAnswer("openFileDialog1", SavedPicture(Color.Red)), Ok);
        // A 10 by 10 picture in a 30 by 60 box fits the width, covering 30 by 30 from the box's
        // top-left, so (30, 60) lies below it.
        Drag(20, 20, 50, 80);
        Same(Color.Red, Image.GetPixel(40, 40));
        Same(Color.White, Image.GetPixel(30, 60));

        // SavedPicture overwrites the same file. A 40 by 10 picture in a 20 by 60 box becomes 20
        // by 5 at the top, so row 22 is red and row 27 white.
        Click("button10", Ok, FileAnswer("openFileDialog1", SavedPicture(Color.Red, 40, 10)), Ok);
        Drag(60, 20, 80, 80);
        Same(Color.Red, Image.GetPixel(70, 22));
        Same(Color.White, Image.GetPixel(70, 27));

        // A 10 by 40 picture in a 60 by 20 box becomes 5 by 20 at the left, so column 22 is blue
        // and column 27 white.
        Click("button10", Ok, FileAnswer("openFileDialog1", SavedPicture(Color.Blue, 10, 40)), Ok);
        Drag(20, 60, 80, 80);
        Same(Color.Blue, Image.GetPixel(22, 70));
        Same(Color.White, Image.GetPixel(27, 70));
    }

    [Fact]
    public void CopyPastesAtItsSizeOnAClickOrStretchedIntoADraggedBox()
    {
        var picture = Picture(100, 100, Color.White);
        using (var g = Graphics.FromImage(picture)) g.FillRectangle(Brushes.Red, 10, 10, 10, 10);
        Canvas.Image = picture;
        Click("button6", Ok);
        ClickAt(10, 10);
        Drag(10, 10, 20, 20, Ok);
        Assert.Equal("次に画像を貼り付けたい場所を選択してください", messages.Last());
        // Without checkBox9 a click pastes the 10 by 10 copy with its top-left at (50, 50), so red
        // ends at (59, 59).
        ClickAt(50, 50);
        Same(Color.Red, Image.GetPixel(59, 59));
        Same(Color.White, Image.GetPixel(61, 61));

        Get<CheckBox>("checkBox9").Checked = true;
        Click("button6", Ok);
        Drag(10, 10, 20, 20, Ok);
        // With checkBox9, the second drag is the target box, and the copy is stretched into it.
        Drag(60, 20, 90, 40);
        Same(Color.Red, Image.GetPixel(75, 30));
        Same(Color.White, Image.GetPixel(50, 30));
    }

    [Fact]
    public void DeleteEmptiesTheCanvasKeepingThePrevious()
    {
        Canvas.Image = Picture(20, 20, Color.Red);
        Click("button2", Yes);
        Assert.Null(Canvas.Image);
        Same(Color.Red, Previous.GetPixel(1, 1));
    }

    [Fact]
    public void UndoSwapsCanvasAndPreviousOrSaysThereIsNone()
    {
        Click("button9");
        Assert.Equal(new[] { "画像がありません" }, messages);

        Canvas.Image = Picture(20, 20, Color.Red);
        Get<PictureBox>("pictureBox2").Image = Picture(20, 20, Color.Blue);
        Click("button9", Yes);
        Same(Color.Blue, Image.GetPixel(1, 1));
        Same(Color.Red, Previous.GetPixel(1, 1));
    }

    [Fact]
    public void SelectionFrameFollowsTheDrag()
    {
        Canvas.Image = Picture(100, 100, Color.White);
        Click("button3", Ok);
        Mouse("OnMouseDown", 60, 70);
        Mouse("OnMouseMove", 20, 30);
        var frame = Get<PictureBox>("pictureBox3");
        // The frame spans the two corners: left and top are the smaller coordinates, width 60 − 20
        // = 40 and height 70 − 30 = 40.
        Assert.Equal(new Rectangle(20, 30, 40, 40), frame.Bounds);
    }

    [Fact]
    public void HelpAndAboutShowTheirMessages()
    {
        Menu("画像の読み込みToolStripMenuItem", Ok);
        Menu("画像を生成ToolStripMenuItem", Ok);
        Menu("クリップボードに保存とはToolStripMenuItem", Ok);
        Menu("ソフト情報ToolStripMenuItem", Ok);
        Assert.Equal(4, messages.Count);
        Assert.StartsWith("「読み込み」から以外にも", messages[0]);
        Assert.StartsWith("生成AIのような機能ではなく", messages[1]);
        Assert.StartsWith("wordなどで右クリックから", messages[2]);
        Assert.Equal("簡単画像編集君v5.1.0 ©2025 Welbetro", messages[3]);
    }

    /// <summary>
    /// Type.GetField skips private fields declared on a base class, so type names the declaring
    /// class, as for FileDialog's fields.
    /// </summary>
    static T Field<T>(object owner, string name, Type type = null) => (T)(type ?? owner.GetType()).GetField(name, Private).GetValue(owner);
    T Get<T>(string name) => Field<T>(form, name);
    PictureBox Canvas => Get<PictureBox>("pictureBox1");
    Bitmap Image => (Bitmap)Canvas.Image;
    Bitmap Previous => (Bitmap)Get<PictureBox>("pictureBox2").Image;

    // Runs act; each modal window that opens meanwhile is answered by the next answer, and each message box's text is kept.
    void Answering(Action act, params Action<Form>[] answers)
    {
        var queue = new Queue<Action<Form>>(answers);
        // seen holds answered windows and starts with the main form, so that form is never
        // answered. shown holds windows sighted once.
        var seen = new HashSet<Form> { form };
        var shown = new HashSet<Form>();
        // A Windows Forms timer ticks on the UI thread, so it still runs inside a modal window's
        // message loop.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // OpenForms is copied because an answer can close a window during the loop.
            foreach (Form open in new ArrayList(Application.OpenForms))
            {
                // answered on the second tick that finds it shown, once its modal loop runs
                if (!open.Visible || seen.Contains(open) || shown.Add(open)) continue;
                seen.Add(open);
                var text = open.GetType().GetField("msgbox_text", Private)?.GetValue(open);
                if (text != null) messages.Add((string)text);
                (queue.Count > 0 ? queue.Dequeue() : Ok)(open);
            }
        };
        timer.Start();
        try { act(); }
        finally { timer.Dispose(); }
        // An answer left in the queue means a window the test expected never opened.
        Assert.Empty(queue);
    }

    Action<Form> FileAnswer(string dialogName, string path, int filter = -1) => f =>
    {
        // The dialog is the main form's component, found by name; the window passed in is not
        // used.
        var dialog = Get<FileDialog>(dialogName);
        // A filter of -1 leaves the file type unchanged.
        if (filter >= 0) Field<ComboBox>(dialog, "fileTypeComboBox", typeof(FileDialog)).SelectedIndex = filter;
        Field<ComboBox>(dialog, "fileNameComboBox", typeof(FileDialog)).Text = path;
        Field<Button>(dialog, "openSaveButton", typeof(FileDialog)).PerformClick();
    };

    /// <summary>
    /// The default colour is index 3 of the size dialog's five items.
    /// </summary>
    static Action<Form> SizeAnswer(string width, string height, int color = 3) => f =>
    {
        Field<TextBox>(f, "textBox1").Text = width;
        Field<TextBox>(f, "textBox2").Text = height;
        Field<ComboBox>(f, "comboBox1").SelectedIndex = color;
        Field<Button>(f, "button1").PerformClick();
    };

    void Click(string button, params Action<Form>[] answers) => Answering(() => Get<Button>(button).PerformClick(), answers);
    void Menu(string item, params Action<Form>[] answers) => Answering(() => Get<ToolStripMenuItem>(item).PerformClick(), answers);

    /// <summary>
    /// Raises the canvas's mouse event with the left button, one click and no wheel delta, without
    /// a real pointer.
    /// </summary>
    void Mouse(string on, int x, int y) =>
        typeof(Control).GetMethod(on, Private).Invoke(Canvas, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });

    void ClickAt(int x, int y)
    {
        Mouse("OnMouseDown", x, y);
        Mouse("OnMouseUp", x, y);
    }

    /// <summary>
    /// Runs through Answering because releasing the button can open windows.
    /// </summary>
    void Drag(int x1, int y1, int x2, int y2, params Action<Form>[] answers) => Answering(() =>
    {
        Mouse("OnMouseDown", x1, y1);
        Mouse("OnMouseMove", x2, y2);
        Mouse("OnMouseUp", x2, y2);
    }, answers);

    static Bitmap Picture(int width, int height, Color color)
    {
        var picture = new Bitmap(width, height);
        using (var g = Graphics.FromImage(picture)) g.Clear(color);
        return picture;
    }

    string SavedPicture(Color color, int width = 10, int height = 10)
    {
        var path = Path.Combine(folder, "in.png");
        Picture(width, height, color).Save(path, System.Drawing.Imaging.ImageFormat.Png);
        return path;
    }

    /// <summary>
    /// Colours are compared as ARGB because Color equality also compares names, so Color.Red would
    /// not equal a pixel read back with the same value.
    /// </summary>
    static void Same(Color expected, Color actual) => Assert.Equal(expected.ToArgb(), actual.ToArgb());
}
