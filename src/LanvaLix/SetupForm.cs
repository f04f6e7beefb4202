namespace LanvaLix
{
    public class SetupForm : ValbetiaBaseForm
    {
    }
}
