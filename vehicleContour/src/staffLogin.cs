/*
 * Shows a small login window with a user box, a masked password box and one button. Clicking the
 * button or pressing Enter passes both texts to Form1.vcmlogin.checkUserIsAlive. Any reply other
 * than "-2" is stored in Form1.usernow.name, loginsuccess is set to true, and the window closes.
 */
using System;
using System.Windows.Forms;

namespace vehicleContour
{
    /// <summary>
    /// Operator login dialog: checks the user through the database and marks Form1.usernow as
    /// logged in when the password fits.
    /// </summary>
    public class staffLogin : Form
    {
        private TextBox textBoxUser = new TextBox();
        private TextBox textBoxPassword = new TextBox();
        private Button buttonOK = new Button();

        public staffLogin()
        {
            Text = "登录";
            ClientSize = new System.Drawing.Size(240, 110);
            StartPosition = FormStartPosition.CenterScreen;
            textBoxUser.SetBounds(20, 15, 200, 22);
            textBoxPassword.SetBounds(20, 45, 200, 22);
            textBoxPassword.PasswordChar = '*';
            buttonOK.SetBounds(80, 75, 80, 26);
            buttonOK.Text = "登录";
            buttonOK.Click += buttonOK_Click;
            Controls.AddRange(new Control[] { textBoxUser, textBoxPassword, buttonOK });
            // Pressing Enter in either text box runs buttonOK_Click, just as a click would.
            AcceptButton = buttonOK;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string name = Form1.vcmlogin.checkUserIsAlive(textBoxUser.Text, textBoxPassword.Text);
            // Only "-2" counts as a rejection; any other reply, even an empty string, is taken as
            // a successful login.
            if (name == "-2")
            {
                MessageBox.Show("用户名或密码错误");
                // Returning here keeps the dialog open with both boxes still filled, so the user
                // can try again.
                return;
            }
            Form1.usernow.name = name;
            Form1.usernow.loginsuccess = true;
            Close();
        }
    }
}
