/*
 * Gives every controller a Messenger property that always returns the shared MvvmLight default
 * messenger.
 */
using GalaSoft.MvvmLight.Messaging;

namespace Controllers
{
    public abstract class BaseController : IController
    {
        public BaseController() { }

        public IMessenger Messenger
        {
            get { return GalaSoft.MvvmLight.Messaging.Messenger.Default; }
        }
    }
}
