/*
 * Doubly linked ring whose nodes carry First and Last flags, so walks stop on those flags rather
 * than on null links. The enumerable constructor builds the ring. A shared cursor field is moved
 * by the walking methods and cleared by several of them, and Actual falls back to the first node
 * when it is null. SetFirst moves the start and end markers without relinking, ReverseDirection
 * flips every link around the fixed first node, and ToList and FindByIndex walk forward from the
 * first node.
 */
using System;
using System.Collections.Generic;

namespace Utils
{
    public class CircularList<T>
    {
        ListNode<T> _first;
        ListNode<T> _last;
        /// <summary>
        /// Shared cursor; each walking method overwrites it, so what Actual returns depends on the
        /// last method called.
        /// </summary>
        ListNode<T> _actual;

        int _count;

        public CircularList()
        {
            _first = null;
            _last = null;
            _count = 0;
        }

        public CircularList(IEnumerable<T> list)
        {
            foreach (T val in list)
            {
                ListNode<T> newNode = new ListNode<T>(val);

                if (_first == null)
                {
                    // A single node points to itself as Next and carries both the First and Last
                    // flags.
                    _first = _last = newNode;
                    _first.First = true;
                    _first.Last = true;
                    _first.Next = _first;
                    _actual = _first;
                }
                else
                {
                    _last.Next = newNode;
                    newNode.Previous = _last;
                    newNode.Next = _first;

                    _last.Last = false;
                    _last = newNode;
                    newNode.Last = true;
                }

                ++_count;
            }

            // The first node's backward link can only be set once the last node is known, which
            // closes the ring.
            if (_first != null)
                _first.Previous = _last;
        }

        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        public T Actual()
        {
            if (_actual == null)
                _actual = _first;

            return _actual.Value;
        }

        public void ReverseDirection()
        {
            // The First flag stays on the same node; only the Last marker moves.
            _last.Last = false;
            _actual = _first;

            _first.Next = _first.Previous;
            _first.Previous = null;
           
            _actual = _first.Next;
            // Each node in between swaps its links. The loop stops on the node whose old Previous
            // is the first node, and that node becomes the new last. Example: A,B,C becomes A,C,B
            // with B as last.
            while (!_actual.Previous.First)
            {
                ListNode<T> temp = _actual.Previous;

                _actual.Previous = _actual.Next;
                _actual.Next = temp;

                _actual = _actual.Next;
            }

            _first.Previous = _actual;
            _actual.Previous = _actual.Next;
            _actual.Next = _first;

            _last = _actual;
            _actual.Last = true;

            _actual = null;
        }

        public List<T> ToList()
        {
            if (_count == 0)
                return new List<T>();

            var list = new List<T>();

            _actual = _first;

            // The walk stops on the Last flag, so the last value is added after the loop and the
            // cursor is left on the last node.
            while (!_actual.Last)
            {
                list.Add(_actual.Value);

                _actual = _actual.Next;
            }

            list.Add(_actual.Value);

            return list;
        }

        public bool SetFirst(T val)
        {
            bool find = false;
            _actual = _first;

            do
            {
                // The first match in ring order wins and no links change, only the markers.
                // Example: A,B,C with SetFirst(B) reads B,C,A with A as last. When nothing
                // matches, the markers stay put and the method returns false.
                if (_actual.Value.Equals(val))
                {
                    _first.First = false;
                    _last.Last = false;

                    _first = _actual;
                    _actual.First = true;

                    _last = _actual.Previous;
                    _last.Last = true;

                    find = true;

                    break;
                }

                _actual = _actual.Next;
            } while (!_actual.First);

            _actual = null;

            return find;
        }

        public bool FindByIndex(int p, out T val)
        {
            val = default(T);
            // Indices count forward from the first node. When p equals or exceeds Count, the
            // method returns false and val keeps its default.
            if (p >= _count)
                return false;

            int index = 0;

            _actual = _first;
            while (index != p)
            {
                ++index;
                _actual = _actual.Next;
            }

            val = _actual.Value;

            _actual = null;

            return true;
        }

        public T GetFirstValue()
        {
            return _first.Value;
        }

        /// <summary>
        /// Node type with its own type parameter; the value is fixed at construction, while the
        /// links and flags stay writable for the list to relink.
        /// </summary>
        class ListNode<F>
        {
            readonly F _value;

            bool _First;
            bool _Last;
            ListNode<F> _Next;
            ListNode<F> _Previous;

            public ListNode(F val)
            {
                _value = val;

                _First = false;
                _Last = false;
                _Next = null;
                _Previous = null;
            }

            public F Value
            {
                get { return _value; }
            }
            public bool First
            {
                get { return _First; }
                set { _First = value; }
            }
            public bool Last
            {
                get { return _Last; }
                set { _Last = value; }
            }
            public ListNode<F> Next
            {
                get { return _Next; }
                set { _Next = value; }
            }
            public ListNode<F> Previous
            {
                get { return _Previous; }
                set { _Previous = value; }
            }
        }
    }
}
