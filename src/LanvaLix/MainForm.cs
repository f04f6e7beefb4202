namespace LanvaLix
{
    public class MainForm : ValbetiaBaseForm
    {
        public MainForm()
        {
            Name = "MainForm";
        }
    }
}
