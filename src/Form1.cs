/*
 * Defines an empty Windows Forms window whose only setup is its title bar text.
 */
using System.Windows.Forms;

namespace CitynameChecker
{
    public class Form1 : Form
    {
        public Form1()
        {
            Text = "Form1";
        }
    }
}
