/*
 * Keeps items in one array found by the oldest item's index and a count; both Push and Pop move
 * that index modulo the array length.
 */
namespace Assets.Plugins.Common
{
    /// <summary>
    /// Ring buffer of a fixed capacity: Pop takes the oldest item; once full, a push overwrites
    /// the oldest.
    /// </summary>
    public class CircleBuffer<T>
    {
        private readonly T[] _items;
        private int _first;
        private int _count;

        public CircleBuffer(int capacity)
        {
            // Zero or negative capacity becomes 1, so the modulo never divides by zero.
            _items = new T[capacity > 0 ? capacity : 1];
        }

        public void Push(T item)
        {
            if (_count == _items.Length)
            {
                _items[_first] = item;
                _first = (_first + 1) % _items.Length;
                return;
            }
            // Example: capacity 4, _first 3, _count 2 writes slot 1.
            _items[(_first + _count) % _items.Length] = item;
            _count++;
        }

        public bool Pop(out T item)
        {
            if (_count == 0)
            {
                item = default(T);
                return false;
            }
            item = _items[_first];
            // Drops the buffer's reference.
            _items[_first] = default(T);
            _first = (_first + 1) % _items.Length;
            _count--;
            return true;
        }
    }
}
