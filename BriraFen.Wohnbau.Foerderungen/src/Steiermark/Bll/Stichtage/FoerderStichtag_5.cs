/*
 * Keeps all FoerderStichtag_4 rules under a new label and replaces the MonatZuschuesseProJahr
 * table with a fixed list of twenty entries, built on first access and cached per instance.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage
{
    public class FoerderStichtag_5 : FoerderStichtag_4
    {
        public FoerderStichtag_5()
        {
            Bezeichnung = "Steiermark, ab 09.04.2011";
        }

        /// <summary>
        /// Cache for the table; it is null until the getter first runs.
        /// </summary>
        private FoerderStichtag_1.ZuschussProJahr.Collection zpjcol = null;
        public override FoerderStichtag_1.ZuschussProJahr.Collection MonatZuschuesseProJahr
        {
            get
            {
                // Rebuilds when the cache is missing or has been emptied, so a caller that clears
                // the returned collection gets a full table again on the next read.
                if (zpjcol == null || zpjcol.Count <= 0)
                {
                    zpjcol = new ZuschussProJahr.Collection();
                    // Entries are added in order of the first argument, 1 through 20, with values
                    // falling steadily from 0.40103 to 0.04684.
                    zpjcol.Add(new ZuschussProJahr(1, 0.40103M));
                    zpjcol.Add(new ZuschussProJahr(2, 0.38823M));
                    zpjcol.Add(new ZuschussProJahr(3, 0.37493M));
                    zpjcol.Add(new ZuschussProJahr(4, 0.36108M));
                    zpjcol.Add(new ZuschussProJahr(5, 0.34668M));
                    zpjcol.Add(new ZuschussProJahr(6, 0.33171M));
                    zpjcol.Add(new ZuschussProJahr(7, 0.31613M));
                    zpjcol.Add(new ZuschussProJahr(8, 0.29993M));
                    zpjcol.Add(new ZuschussProJahr(9, 0.28310M));
                    zpjcol.Add(new ZuschussProJahr(10, 0.26557M));
                    zpjcol.Add(new ZuschussProJahr(11, 0.24735M));
                    zpjcol.Add(new ZuschussProJahr(12, 0.22841M));
                    zpjcol.Add(new ZuschussProJahr(13, 0.20871M));
                    zpjcol.Add(new ZuschussProJahr(14, 0.18821M));
                    zpjcol.Add(new ZuschussProJahr(15, 0.16690M));
                    zpjcol.Add(new ZuschussProJahr(16, 0.14473M));
                    zpjcol.Add(new ZuschussProJahr(17, 0.12168M));
                    zpjcol.Add(new ZuschussProJahr(18, 0.09771M));
                    zpjcol.Add(new ZuschussProJahr(19, 0.07277M));
                    zpjcol.Add(new ZuschussProJahr(20, 0.04684M));
                }

                // The cached field itself is returned, so a caller's additions persist across
                // reads.
                return zpjcol;
            }
        }
    }
}
