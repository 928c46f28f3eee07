/*
 * Pairs a boolean flag with a Guid in two public fields, which callers set directly because no
 * constructor is declared.
 */
namespace Icons {
    class StateRecord {
        public bool Flag;
        public System.Guid Identifier;
    }
}
