/*
 * Translates a memory bank number between two numbering schemes using a table of 56 pairs, each
 * pairing an even first number between 48640 and 48950 with a second number from 51200 to 51255.
 * The table is built once, on the first call to ConvertMemorybankNumber, from six range methods,
 * and kept in a static field for later calls. A lookup scans the whole list linearly in the chosen
 * direction, and any number with no pair is returned unchanged.
 */
using System.Collections.Generic;
using System.Linq;

namespace CommLayerInterface
{
    /// <summary>
    /// This class contains method to convert memory bank numbers used in manufacturer memory bank
    /// into TMB.
    /// </summary>
    public static class MemoryBankConverter
    {
        /// <summary>
        /// These bounds are inclusive and mark the pass-through range. 51199 is one below the
        /// smallest second number in the table, 51200, so every first number of the table lies
        /// inside the range and every second number lies outside it.
        /// </summary>
        private const ushort MIN_SUBMB_AVAILABLE_RANGE = 48640;
        private const ushort MAX_SUBMB_AVAILABLE_RANGE = 51199;

        // the list of KeyValuePair contains the converter table between submemory bank and memory bank, first is submemory bank, second is memory bank
        private static List<KeyValuePair<ushort, ushort>> _subMemorybankMemorybankLookupTable;

        /// <summary>
        /// Convert provided memory bank number to or from sub memory bank.
        /// This method has to be used to convert sub memory bank number to memory bank.
        /// </summary>
        /// <param name="memorybankNumber">Memory bank number that has to be converted.</param>
        /// <param name="subMbToMb">If true then method will select conversion subMB -> MB. If it's false the MB -> subMB will be used.</param>
        /// <param name="supportSubMb">If true, method will check if memorybankNumber is in the range for sub memory banks,
        /// if so it will return same memory bank number. In all other cases previously mentioned logic will be used.</param>
        /// <returns>Converted memory bank number.</returns>
        public static ushort ConvertMemorybankNumber(ushort memorybankNumber, bool subMbToMb, bool supportSubMb)
        {
            // With supportSubMb set, an input inside the pass-through range is returned before any
            // lookup. So asking to convert a first number such as 48642 in the subMbToMb direction
            // gives back 48642, because every first number of the table lies in this range.
            if (supportSubMb)
            {
                if (memorybankNumber >= MIN_SUBMB_AVAILABLE_RANGE && memorybankNumber <= MAX_SUBMB_AVAILABLE_RANGE)
                {
                    return memorybankNumber;
                }
            }

            // The table stays null until the first conversion that reaches this point, so it is
            // only built when a lookup is really needed.
            if (_subMemorybankMemorybankLookupTable == null)
            {
                InitializeSubMemorybankLookupTable();
            }

            // In the subMbToMb direction the input is matched against the first number of each
            // pair. For example, 48642 matches the pair (48642, 51201) and 51201 is returned.
            if (subMbToMb)
            {
                var result = _subMemorybankMemorybankLookupTable.Where(keyValuePair => keyValuePair.Key.Equals(memorybankNumber));
                // Both the first and the second numbers are unique within the table, so at most
                // one pair matches and the loop returns on its first pass.
                foreach (KeyValuePair<ushort, ushort> keyValuePair in result)
                {
                    return keyValuePair.Value;
                }

                // No pair matched, so the input is passed through unchanged; for example, 100
                // returns 100.
                return memorybankNumber;
            }
            else
            {
                // In the other direction the input is matched against the second number of each
                // pair. For example, 51208 matches (48728, 51208) and 48728 is returned.
                var result = _subMemorybankMemorybankLookupTable.Where(keyValuePair => keyValuePair.Value.Equals(memorybankNumber));
                foreach (KeyValuePair<ushort, ushort> keyValuePair in result)
                {
                    return keyValuePair.Key;
                }

                return memorybankNumber;
            }
        }

        /// <summary>
        /// A new list is created on every call, and the six ranges are appended in order, so their
        /// second numbers run without a gap from 51200 to 51255.
        /// </summary>
        private static void InitializeSubMemorybankLookupTable()
        {
            _subMemorybankMemorybankLookupTable = new List<KeyValuePair<ushort, ushort>>();
            AddMemorybanksWithRange1();
            AddMemorybanksWithRange2();
            AddMemorybanksWithRange3();
            AddMemorybanksWithRange4();
            AddMemorybanksWithRange5();
            AddMemorybanksWithRange6();
        }

        /// <summary>
        /// Within each range the first number steps by 2 and the second by 1. Here the first number
        /// equals 48640 + 2 × (second − 51200); for example, 51203 gives 48646.
        /// </summary>
        private static void AddMemorybanksWithRange1()
        {
            var conversionTableForRange1 = new List<KeyValuePair<ushort, ushort>>()
            {
              new KeyValuePair<ushort, ushort>(48640,51200),
              new KeyValuePair<ushort, ushort>(48642,51201),
              new KeyValuePair<ushort, ushort>(48644,51202),
              new KeyValuePair<ushort, ushort>(48646,51203),
              new KeyValuePair<ushort, ushort>(48648,51204),
              new KeyValuePair<ushort, ushort>(48650,51205),
              new KeyValuePair<ushort, ushort>(48652,51206),
              new KeyValuePair<ushort, ushort>(48654,51207)
            };

            // AddRange appends to the shared table, so InitializeSubMemorybankLookupTable must
            // create the list before any range method runs.
            _subMemorybankMemorybankLookupTable.AddRange(conversionTableForRange1);
        }

        /// <summary>
        /// The first numbers jump from 48654 to 48728 here, while the second numbers carry on from
        /// 51208; the first number equals 48728 + 2 × (second − 51208).
        /// </summary>
        private static void AddMemorybanksWithRange2()
        {
            var conversionTableForRange2 = new List<KeyValuePair<ushort, ushort>>()
            {
              new KeyValuePair<ushort, ushort>(48728,51208),
              new KeyValuePair<ushort, ushort>(48730,51209),
              new KeyValuePair<ushort, ushort>(48732,51210),
              new KeyValuePair<ushort, ushort>(48734,51211),
              new KeyValuePair<ushort, ushort>(48736,51212),
              new KeyValuePair<ushort, ushort>(48738,51213),
              new KeyValuePair<ushort, ushort>(48740,51214),
              new KeyValuePair<ushort, ushort>(48742,51215)
            };

            _subMemorybankMemorybankLookupTable.AddRange(conversionTableForRange2);
        }

        /// <summary>
        /// This is the shortest range, with four pairs, running from 48816 to 48822 for the second
        /// numbers 51216 to 51219.
        /// </summary>
        private static void AddMemorybanksWithRange3()
        {
            var conversionTableForRange3 = new List<KeyValuePair<ushort, ushort>>()
            {
              new KeyValuePair<ushort, ushort>(48816,51216),
              new KeyValuePair<ushort, ushort>(48818,51217),
              new KeyValuePair<ushort, ushort>(48820,51218),
              new KeyValuePair<ushort, ushort>(48822,51219)
            };

            _subMemorybankMemorybankLookupTable.AddRange(conversionTableForRange3);
        }

        /// <summary>
        /// This is the longest range, with 16 pairs; the first number equals 48848 + 2 × (second −
        /// 51220), so 51235 gives 48878.
        /// </summary>
        private static void AddMemorybanksWithRange4()
        {
            var conversionTableForRange4 = new List<KeyValuePair<ushort, ushort>>()
            {
              new KeyValuePair<ushort, ushort>(48848,51220),
              new KeyValuePair<ushort, ushort>(48850,51221),
              new KeyValuePair<ushort, ushort>(48852,51222),
              new KeyValuePair<ushort, ushort>(48854,51223),
              new KeyValuePair<ushort, ushort>(48856,51224),
              new KeyValuePair<ushort, ushort>(48858,51225),
              new KeyValuePair<ushort, ushort>(48860,51226),
              new KeyValuePair<ushort, ushort>(48862,51227),
              new KeyValuePair<ushort, ushort>(48864,51228),
              new KeyValuePair<ushort, ushort>(48866,51229),
              new KeyValuePair<ushort, ushort>(48868,51230),
              new KeyValuePair<ushort, ushort>(48870,51231),
              new KeyValuePair<ushort, ushort>(48872,51232),
              new KeyValuePair<ushort, ushort>(48874,51233),
              new KeyValuePair<ushort, ushort>(48876,51234),
              new KeyValuePair<ushort, ushort>(48878,51235)
            };

            _subMemorybankMemorybankLookupTable.AddRange(conversionTableForRange4);
        }

        /// <summary>
        /// This range has eight pairs, running from 48888 to 48902 for the second numbers 51236 to
        /// 51243.
        /// </summary>
        private static void AddMemorybanksWithRange5()
        {
            var conversionTableForRange5 = new List<KeyValuePair<ushort, ushort>>()
            {
              new KeyValuePair<ushort, ushort>(48888,51236),
              new KeyValuePair<ushort, ushort>(48890,51237),
              new KeyValuePair<ushort, ushort>(48892,51238),
              new KeyValuePair<ushort, ushort>(48894,51239),
              new KeyValuePair<ushort, ushort>(48896,51240),
              new KeyValuePair<ushort, ushort>(48898,51241),
              new KeyValuePair<ushort, ushort>(48900,51242),
              new KeyValuePair<ushort, ushort>(48902,51243)
            };

            _subMemorybankMemorybankLookupTable.AddRange(conversionTableForRange5);
        }

        /// <summary>
        /// This is the last range, with 12 pairs ending at (48950, 51255), which are the highest
        /// numbers in the table.
        /// </summary>
        private static void AddMemorybanksWithRange6()
        {
            var conversionTableForRange6 = new List<KeyValuePair<ushort, ushort>>()
            {
              new KeyValuePair<ushort, ushort>(48928,51244),
              new KeyValuePair<ushort, ushort>(48930,51245),
              new KeyValuePair<ushort, ushort>(48932,51246),
              new KeyValuePair<ushort, ushort>(48934,51247),
              new KeyValuePair<ushort, ushort>(48936,51248),
              new KeyValuePair<ushort, ushort>(48938,51249),
              new KeyValuePair<ushort, ushort>(48940,51250),
              new KeyValuePair<ushort, ushort>(48942,51251),
              new KeyValuePair<ushort, ushort>(48944,51252),
              new KeyValuePair<ushort, ushort>(48946,51253),
              new KeyValuePair<ushort, ushort>(48948,51254),
              new KeyValuePair<ushort, ushort>(48950,51255)
            };

            _subMemorybankMemorybankLookupTable.AddRange(conversionTableForRange6);
        }
    }
}
