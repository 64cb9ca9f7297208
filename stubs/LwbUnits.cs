// Stand-in for the unit hardware (no transport exists): the units on the line are kept in memory and answer reads.
// Only Form1's online path (behind the HASP key) makes one; it holds only the members Form1 calls.
using System.Collections.Generic;

namespace LwcV3
{
    internal class LwbUnits
    {
        private readonly Dictionary<ushort, LwbUnit> units = new Dictionary<ushort, LwbUnit>();

        // The units on the line hold the configuration they are given.
        public LwbUnits(IEnumerable<LwbUnit> onLine)
        {
            foreach (LwbUnit u in onLine)
                units[u.Id] = u;
        }

        // A unit's configuration; null when no unit with that Id answers.
        public LwbUnit Read(ushort uid)
        {
            LwbUnit u;
            return units.TryGetValue(uid, out u) ? u : null;
        }

        // Takes the level-meter channel select of a unit; false when it does not answer.
        public bool SelectCh(ushort uid, byte slot, ushort chMask, byte group)
        {
            return units.ContainsKey(uid);
        }
    }
}
