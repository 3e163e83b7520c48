// Stand-in for the USI web service: the few mapping steps that the contract classes (2015 and 2018)
// share word for word, because both contracts name their members alike: names sent as Items +
// ItemsElementName, enum members of the same name, the answer to an operation no program calls.
using System;
using System.Collections.Generic;

namespace UsiService
{
    static class Mapping
    {
        /// <summary>The names sent, paired with their element names, in the order sent (middle names left out).</summary>
        public static List<KeyValuePair<NameKind, string>> Names<TChoice>(string[] items, TChoice[] kinds)
        {
            var names = new List<KeyValuePair<NameKind, string>>();
            if (items == null || kinds == null)
                return names;
            for (int i = 0; i < items.Length && i < kinds.Length; i++)
            {
                NameKind kind;
                if (Enum.TryParse(kinds[i].ToString(), out kind))
                    names.Add(new KeyValuePair<NameKind, string>(kind, items[i]));
            }
            return names;
        }

        /// <summary>Sets the person's first, family or single name from each name sent.</summary>
        public static void SetNames(UsiPerson person, IEnumerable<KeyValuePair<NameKind, string>> names)
        {
            foreach (var name in names)
            {
                if (name.Key == NameKind.FirstName) person.FirstName = name.Value;
                else if (name.Key == NameKind.FamilyName) person.FamilyName = name.Value;
                else person.SingleName = name.Value;
            }
        }

        /// <summary>The contract's enum member of the same name.</summary>
        public static T Same<T>(Enum value)
        {
            return (T)Enum.Parse(typeof(T), value.ToString());
        }

        public static Exception NotCalled()
        {
            return new NotSupportedException("The USI stand-in does not implement this operation.");
        }
    }
}
