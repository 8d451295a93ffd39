// Stand-in for the host library (assembly Composite): a value that knows whether it was ever set.
namespace Composite.Core.Types
{
    public sealed class ExtendedNullable<T>
    {
        private T _value;

        /// <summary>Setting the value, even to null, marks it as set.</summary>
        public T Value
        {
            get { return _value; }
            set
            {
                _value = value;
                HasValue = true;
            }
        }

        public bool HasValue { get; private set; }
    }
}
