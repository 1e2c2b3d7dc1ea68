/*
 * Gives view models SetX helpers that forward to MvvmLight's Set, with broadcasting off unless
 * asked for and the property name filled in from the calling member.
 */
using GalaSoft.MvvmLight;
using System.Runtime.CompilerServices;

namespace ViewModels
{
    public abstract class BaseViewModel : ViewModelBase
    {
        public BaseViewModel()
        {
        }

        /// <summary>
        /// newValue defaults to default(T), so SetX(ref field) alone resets the field.
        /// </summary>
        protected bool SetX<T>(ref T field_, T newValue = default(T), [CallerMemberName]string propertyName = null)
        {
            return SetX(ref field_, newValue, broadcast: false, propertyName: propertyName);
        }

        protected bool SetX<T>(ref T field_, T newValue, bool broadcast, [CallerMemberName]string propertyName = null)
        {
            return Set(ref field_, newValue, broadcast, propertyName);
        }

    }
}
