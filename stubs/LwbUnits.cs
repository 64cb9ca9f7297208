// Stand-in for the unit hardware (no transport exists): units kept in memory; what is written is kept, reads answer from it.
// Only Form1's online path (behind the HASP key) makes one; it holds only the members Form1 calls.
using System.Collections.Generic;

namespace LwcV3
{
    internal class LwbUnits
    {
        private readonly Dictionary<ushort, LwbUnit> units = new Dictionary<ushort, LwbUnit>();
        private readonly Dictionary<ushort, int> meterCh = new Dictionary<ushort, int>();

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

        // Keeps the level-meter channel select of a unit; false when it does not answer.
        public bool SelectCh(ushort uid, byte slot, ushort chMask, byte group)
        {
            if (!units.ContainsKey(uid))
                return false;
            meterCh[uid] = slot << 24 | group << 16 | chMask;
            return true;
        }
    }
}
