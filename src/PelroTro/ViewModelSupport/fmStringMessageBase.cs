/*
 * Base for string-carrying MvvmLight messages that can send themselves.
 */
namespace PelroTro.ViewModelSupport
{
    using GalaSoft.MvvmLight.Messaging;

    public abstract class fmStringMessageBase : GenericMessage<string>
    {
        public fmStringMessageBase(string content) : base(content)
        {
        }

        virtual public void SendMessage()
        {
            // The dynamic cast makes Send's type argument the runtime subclass, so recipients
            // registered for that concrete message type receive it; a static call would use
            // fmStringMessageBase as the type.
            Messenger.Default.Send((dynamic)this);
        }
    }
}
