// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// holds a value and tells its listeners each time it changes.
using System;

namespace Kr.Calrovo.Common.Collections
{
    public class CChangeNotifyHolder<T>
    {
        private T _value;

        public event Action<T, T> OnChanged;

        public CChangeNotifyHolder(T value)
        {
            _value = value;
        }

        public T Value
        {
            get { return _value; }
            set
            {
                var tOld = _value;
                _value = value;
                if (!Equals(tOld, value) && OnChanged != null)
                    OnChanged(tOld, value);
            }
        }
    }
}
