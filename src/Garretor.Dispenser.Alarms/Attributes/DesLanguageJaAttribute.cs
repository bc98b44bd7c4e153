/*
 * Attribute that stores one description string, given in its constructor and read back through
 * Description.
 */
using System;

namespace Garretor.Dispenser.Managers.Alarms {
    public class DesLanguageJaAttribute : Attribute {
        public DesLanguageJaAttribute(string description) {
            Description = description;
        }

        public string Description { get; }
    }
}
