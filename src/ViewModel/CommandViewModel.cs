using System;
using System.Windows;
using System.Windows.Input;

namespace CoTime.ViewModel
{
    /// <summary>
    /// A UI-friendly wrapper for a RelayCommand (which is not UI-friendly 
    /// due to its lack of a DisplayName property, among other things).
    /// </summary>
    public class CommandViewModel : ViewModelBase
    {
        public CommandViewModel(string displayName, ICommand command)
        {
            // Command is required; displayName may be null.
            if (command == null)
                throw new ArgumentNullException("command");

            base.DisplayName = displayName;
            this.Command = command;
        }

        /// <summary>
        /// Fixed at construction; only this class can reassign it.
        /// </summary>
        public ICommand Command { get; private set; }
    }


}
