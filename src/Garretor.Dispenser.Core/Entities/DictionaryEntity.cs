/*
 * Plain entity that adds a string Type, Key and Value to Entity.
 */
using Garretor.Entities;

namespace Garretor.Dispenser.Entities
{
    public class DictionaryEntity : Entity
    {
        public string Type { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
