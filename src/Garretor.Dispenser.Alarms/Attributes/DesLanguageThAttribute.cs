/*
 * Attribute that stores one description string, given in its constructor and read back through
 * Description.
 */
using System;

namespace Garretor.Dispenser.Managers.Alarms
{
    public class DesLanguageThAttribute : Attribute
    {
        public DesLanguageThAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }
}
