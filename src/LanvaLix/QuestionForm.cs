using System.Windows.Forms;

namespace LanvaLix
{
    public class QuestionForm : Form
    {
        public void Question_Init()
        {
        }
    }
}
