/*
 * Keeps a growable array of network plugin instances, fills it from a path through the Plugins
 * loader, and raises events when entries are added or removed. Add and Remove each replace the
 * array with a copy one slot larger or smaller, so it never holds spare slots. Both test
 * membership by reference through IndexOf. LoadServices empties the array and then passes each
 * loaded instance to Add, which raises Added for each new one. The class enumerates itself with
 * one shared cursor, and the event accessors update their handler fields with compare-and-swap
 * loops.
 */
using System;
using System.Collections.Generic;
using Plugins;

namespace Services
{
    public class Services: System.Collections.IEnumerable, System.Collections.IEnumerator
    {
        /// <summary>
        /// Starts as an empty array rather than null, so Count, IndexOf and enumeration work before
        /// anything is loaded.
        /// </summary>
        private PluginsAPI.INetworkPlugin[] _services = new PluginsAPI.INetworkPlugin[0];
        private AddedHandler _addedHandler;
        private RemovedHandler _removedHandler;
        /// <summary>
        /// Enumeration cursor, where -1 means before the first entry.
        /// </summary>
        private int i = -1;
        /// <summary>
        /// The setter replaces an entry directly, without the duplicate check or any event.
        /// </summary>
        public PluginsAPI.INetworkPlugin this[int index] { get => _services[index]; set => _services[index] = value; }
        public int Count { get => _services.Length; }

        public void Reset()
        {
            i = -1;
        }

        /// <summary>
        /// Reading this before the first MoveNext, while the cursor is -1, throws
        /// IndexOutOfRangeException.
        /// </summary>
        public object Current { get => _services[i]; }
        public System.Collections.IEnumerator GetEnumerator()
        {
            Reset();
            return this;
        }
        /// <summary>
        /// The class acts as its own enumerator, so every foreach over one instance shares the
        /// cursor i. Nested or concurrent enumerations interfere with each other. GetEnumerator
        /// resets the cursor to -1, so each foreach starts from the first entry even after an
        /// earlier one left early.
        /// </summary>
        public bool MoveNext()
        {
            if (i < _services.Length - 1)
            {
                i++;
                return true;
            }

            // Because the cursor resets when the end is reached, calling MoveNext again after it
            // returned false starts over at the first entry.
            Reset();
            return false;
        }
        public delegate void AddedHandler(object sender, AddedEventArgs e);
        public event AddedHandler Added
        {
            add
            {
                AddedHandler oldHandler;
                AddedHandler comparand;
                oldHandler = _addedHandler;
                // Reads the field, builds the combined delegate and swaps it in only if the field
                // still holds what was read. If another thread changed it meanwhile, the loop
                // retries with the newer value, so no subscription is lost and no lock is needed.
                do
                {
                    comparand = oldHandler;
                    AddedHandler newHandler = (AddedHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref _addedHandler, newHandler, comparand);
                }
                while ((object)oldHandler != (object)comparand);
            }
            remove
            {
                AddedHandler oldHandler;
                AddedHandler comparand;
                oldHandler = _addedHandler;
                // Same compare-and-swap loop using Delegate.Remove; removing a handler that was
                // never added leaves the list unchanged.
                do
                {
                    comparand = oldHandler;
                    AddedHandler newHandler = (AddedHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref _addedHandler, newHandler, comparand);
                }
                while ((object)oldHandler != (object)comparand);
            }
        }
        public delegate void RemovedHandler(object sender, RemovedEventArgs e);

        /// <summary>
        /// Uses the same lock-free accessor pattern as Added.
        /// </summary>
        public event RemovedHandler Removed
        {
            add
            {
                RemovedHandler oldHandler;
                RemovedHandler comparand;
                oldHandler = _removedHandler;
                do
                {
                    comparand = oldHandler;
                    RemovedHandler newHandler = (RemovedHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref _removedHandler, newHandler, comparand);
                }
                while ((object)oldHandler != (object)comparand);
            }
            remove
            {
                RemovedHandler oldHandler;
                RemovedHandler comparand;
                oldHandler = _removedHandler;
                do
                {
                    comparand = oldHandler;
                    RemovedHandler newHandler = (RemovedHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref _removedHandler, newHandler, comparand);
                }
                while ((object)oldHandler != (object)comparand);
            }
        }

        public void Add(PluginsAPI.INetworkPlugin service)
        {
            // A duplicate instance is ignored silently, and no Added event fires for it.
            if (IndexOf(service) == -1)
            {
                // With two existing entries, temp gets three slots: the old entries are copied to
                // 0 and 1 and the new service goes to 2.
                PluginsAPI.INetworkPlugin[] temp = new PluginsAPI.INetworkPlugin[_services.Length + 1];
                for (int i = 0; i < _services.Length; i++)
                {
                    temp[i] = _services[i];
                }
                temp[_services.Length] = service;
                _services = temp;
                // The array is replaced before the event fires, so handlers already see the new
                // entry. A null service gets stored first and then throws NullReferenceException
                // here when Name is read.
                _addedHandler?.Invoke(this, new AddedEventArgs(service.Name));
            }
        }
        public int IndexOf(PluginsAPI.INetworkPlugin service)
        {
            int index = -1;
            int i = 0;
            foreach (PluginsAPI.INetworkPlugin m in _services)
            {

                // Interface-typed operands compare by reference, and the scan does not stop early,
                // so the result is the index of the last match.
                if (m == service)
                {
                    index = i;
                }
                i++;
            }
            return index;
        }
        public void Remove(PluginsAPI.INetworkPlugin service)
        {
            if (IndexOf(service) != -1)
            {
                // With [A, B, C] and B removed, temp has two slots; i walks the source while j
                // walks the target, giving [A, C].
                PluginsAPI.INetworkPlugin[] temp = new PluginsAPI.INetworkPlugin[_services.Length - 1];
                int i = 0, j = 0;
                foreach (PluginsAPI.INetworkPlugin m in _services)
                {

                    if (m != service)
                    {
                        temp[j] = _services[i];
                        j++;
                    }
                    i++;

                }
                _services = temp;
                _removedHandler?.Invoke(this, new RemovedEventArgs(service.Name));
            }
        }


        public void LoadServices(string Patch)
        {
            // Existing entries are dropped without raising Removed for them.
            _services = new PluginsAPI.INetworkPlugin[0];
            Plugin pl = new Plugin();
            pl.InterfaceName = "INetworkPlugin";
            pl.Interface = "PluginsAPI.INetworkPlugin";
            pl.LoadPlugins(Patch);

            foreach (Plugins.Class.AvailablePlugin PluginClass in pl.AvailablePlugins)
            {
                // An instance that does not implement INetworkPlugin makes this cast throw
                // InvalidCastException, and the entries added before it stay in place.
                Add((PluginsAPI.INetworkPlugin)PluginClass.Instance);
            }
        }

    }

    public class AddedEventArgs : System.EventArgs
    {
        public readonly string JID;
        public readonly bool Block;
        public readonly int To;
        /// <summary>
        /// Only JID is set, from the service's Name; Block and To keep their default values.
        /// </summary>
        public AddedEventArgs(string jid)
        {
            JID = jid;
        }
    }

    public class RemovedEventArgs : System.EventArgs
    {
        public readonly string JID;
        public readonly bool Block;
        public readonly int To;
        public RemovedEventArgs(string jid)
        {
            JID = jid;
        }
    }
}
