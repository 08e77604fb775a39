/*
 * Keeps the shared readings in a thread-safe BlockingCollection. By default it keeps them in
 * insertion order, so Last returns the newest reading and throws when the list is empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Ini;

namespace RenleBex
{
    static class DataList
    {
        private static BlockingCollection<DataContainer> _list;
        private static bool running;

        static DataList()
        {
            _list = new BlockingCollection<DataContainer>();
            running = false;
        }

        public static BlockingCollection<DataContainer> Get()
        {
            // Returns null while Add is running, so callers must check for null.
            return running ? null : _list;
        }

        public static void Add(DataContainer value)
        {
            running = true;
            _list.TryAdd(value);
            running = false;
        }

        public static void Clear()
        {
            Parallel.ForEach(_list, t =>
            {
                _list.TryTake(out t);
            });
        }

        public static DataContainer Last()
        {
            return _list.Last();
        }
    }
}
