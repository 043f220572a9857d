/*
 * Workflow selection outcome with two members; an unset value defaults to SUCCESS.
 */
namespace SelviLia.Ci.Mob.GlobalAuthentication.ViewModels
{
    public enum SelectAuthWorkflowResults
    {
        SUCCESS,
        ERROR
    }
}
