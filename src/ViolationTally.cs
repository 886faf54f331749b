/*
 * Declares one static dictionary mapping string keys to integer counts.
 */
using System.Collections.Generic;


namespace ReadSolutionContents
{
    static class ViolationTally
    {
        static internal Dictionary<string, int> ViolationCounts;
    }
}
