/*
 * Shows a small window of three buttons, each of which opens a different fixed video link when
 * clicked. The designer code wires each button to its own handler here, and the handlers share no
 * state.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_사용자관리 : Form
    {
        public 유튜브동영상안내_사용자관리()
        {
            // Creates the buttons and attaches their Click handlers, so it must run before the
            // form is shown.
            InitializeComponent();
        }
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
           
            string str = "https://www.youtube.com/watch?v=zbokN4SiL6c&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=3&t=39s";
            System.Diagnostics.Process.Start(str);
            
        }

        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
         

            string str = "https://www.youtube.com/watch?v=or80jjMun28&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=10&t=48s";
            System.Diagnostics.Process.Start(str);

        }

        private void dimodeFlatButton3_Click(object sender, EventArgs e)
        {
            

            string str = "https://www.youtube.com/watch?v=oGe9y-LOhFc&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=27&t=0s";
            System.Diagnostics.Process.Start(str);

        }
    }
}
