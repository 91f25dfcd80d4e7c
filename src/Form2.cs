/*
 * Dialog for entering a width, height and colour: the caller sets xm and ym before showing it, and
 * reads xm, ym and f2color back once it closes.
 */
namespace 簡単画像編集君
{
    public partial class Form2 : Form
    {
        public int xm, ym;
        public string f2color;
        string[] colors = { "red", "green", "blue", "white", "black" };
        public Form2()
        {
            InitializeComponent();
            // Index 3 maps to "white" through colors when button1_Click reads the selection.
            comboBox1.SelectedIndex = 3;
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            textBox1.Text = xm.ToString();
            textBox2.Text = ym.ToString();
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //数字とBackspace以外はスルー
            e.Handled = e.KeyChar != '\b' && (e.KeyChar < '0' || '9' < e.KeyChar);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int.TryParse(textBox1.Text, out int x);
            int.TryParse(textBox2.Text, out int y);
            // Empty or too-long digit strings fail TryParse and leave 0, so they are rejected like
            // an explicit zero.
            if (x == 0 || y == 0)
            {
                MessageBox.Show("幅と高さを正しく入力してください");
                return;
            }
            xm = x;
            ym = y;
            f2color = colors[comboBox1.SelectedIndex];
            Close();
        }
    }
}
