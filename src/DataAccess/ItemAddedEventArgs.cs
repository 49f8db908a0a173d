/*
 * Event data that carries one newly added item of type T, set when it is constructed.
 */
using System;
namespace CoTime.DataAccess
{
    #region ItemAddedEventArgs

    public class ItemAddedEventArgs<T> : EventArgs
    {
        public ItemAddedEventArgs(T item)
        {
            NewItem = item;
        }

        /// <summary>
        /// The private setter means only the constructor assigns the item.
        /// </summary>
        public T NewItem { get; private set; }
    }

    #endregion // eof ItemAddedEventArgs
}
