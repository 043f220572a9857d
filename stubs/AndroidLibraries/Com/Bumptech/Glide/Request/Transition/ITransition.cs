// Stand-in for Com.Bumptech.Glide.Request.Transition.ITransition (Android host, not available here): the animation a target runs as its resource arrives.
namespace Com.Bumptech.Glide.Request.Transition
{
    public interface ITransition
    {
    }
}
