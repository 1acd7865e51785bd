namespace SalesShop
{
    // Run by LoginFrm on each start after Script. Nothing in the program reads anything it
    // would make, so there is no step for it to run.
    public class StateScript
    {
        public void StateScripts()
        {
        }
    }
}
