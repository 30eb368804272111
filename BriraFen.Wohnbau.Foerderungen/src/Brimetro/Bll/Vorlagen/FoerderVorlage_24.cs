/*
 * Models a funding template that extends FoerderVorlage_19 with the types "Ökologie 4" and
 * "Ökologie 5". It keeps Baukosten as a string in the Context and reads income limits and persons
 * from a FoerderStichtag_5. It holds the same five lazily built NFLZ tables, one picked by
 * FoerderArt. GetDarlehen multiplies the chosen NFLZ amount by the eligible usable area, takes off
 * the income-based reduction in tenths, and caps the result at 40 % of Baukosten.
 * GetDarlehensKuerzungInZehntel derives that reduction from the income above the limit for the
 * household size.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common;


namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
    public class FoerderVorlage_24 : BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.FoerderVorlage_19
    {
        
        /// <summary>
        /// The texts match FoerderVorlage_23. The NFLZ getter compares FoerderArt against them to
        /// choose a table.
        /// </summary>
        internal const string FOERDERART_OEKOLOGIE4 = "Ökologie 4";
        internal const string FOERDERART_OEKOLOGIE5 = "Ökologie 5";

        /// <summary>
        /// Stay null until the matching NFLZ_Oeko4 or NFLZ_Oeko5 getter builds them, and are reused
        /// after that.
        /// </summary>
        protected NFLZ nflz_oeko4;
        protected NFLZ nflz_oeko5;
        
        #region Constructors

        public FoerderVorlage_24()
        {
        }

        #endregion

        #region Properties


        public override string Baukosten
        {
            get
            {
                // Reads section "Brimetro", key "Baukosten", passing "0" as the third argument.
                // GetDarlehen parses this string as a decimal.
                return this.Context.GetString("Brimetro", "Baukosten", "0");
            }
            set
            {
                // Calling ToString on a null value throws a NullReferenceException before anything
                // is written.
                this.Context.WriteString("Brimetro", "Baukosten", value.ToString());
            }
        }
        public override BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage.EinkommenCollection EinkommenCol
        {
            get
            {
                // Stichtag is an `as` cast, so this throws a NullReferenceException when the
                // stichtag is not a FoerderStichtag_5.
                return Stichtag.EinkommenCol;
            }
        }
         
        public System.Collections.ArrayList Foerderungsarten
        {
            get
            {
                // Built anew on every read, ordered Ökologie 1 to 5.
                System.Collections.ArrayList al = new System.Collections.ArrayList();
                al.Add(FOERDERART_OEKOLOGIE1);
                al.Add(FOERDERART_OEKOLOGIE2);
                al.Add(FOERDERART_OEKOLOGIE3);
                al.Add(FOERDERART_OEKOLOGIE4);
                al.Add(FOERDERART_OEKOLOGIE5);
                return al;
            }
        }
        public override decimal NFLZ
        {
            get
            {
                // Ökologie 5 is the fallback for any FoerderArt not matched above, null included.
                if (FoerderArt == FOERDERART_OEKOLOGIE1)
                {
                    return NFLZ_Oeko1[CurrentNFZLId].Foerderung;
                }
                else if (FoerderArt == FOERDERART_OEKOLOGIE2)
                {
                    return NFLZ_Oeko2[CurrentNFZLId].Foerderung;
                }
                else if (FoerderArt == FOERDERART_OEKOLOGIE3)
                {
                    return NFLZ_Oeko3[CurrentNFZLId].Foerderung;
                }
                else if (FoerderArt == FOERDERART_OEKOLOGIE4)
                {
                    return NFLZ_Oeko4[CurrentNFZLId].Foerderung;
                }
                else
                {
                    return NFLZ_Oeko5[CurrentNFZLId].Foerderung;
                }
            }
        }
        /// <summary>
        /// Holds the same 25 amounts as FoerderVorlage_23's Ökologie 1 table: fixed entries at ids
        /// 0 and 1, then bands for NFLZ 33 to 44, 45 to 49 and 50 to 55.
        /// </summary>
        public override NFLZ NFLZ_Oeko1
        {
            get
            {
                if (nflz_oeko1 == null)
                {
                    nflz_oeko1 = new NFLZ();

                    nflz_oeko1.Add(new NFLZ(0, 0, 350, "NFLZ bis 32,4 - € 350,-"));
                    nflz_oeko1.Add(new NFLZ(1, 32, 450, "NFLZ ab 32,5 - € 450,-"));
                     
                    // Ids 0 and 1 went to the fixed entries, so the bands continue at id 2 and end
                    // at id 24.
                    int zuletztVergebeneId = 2;
                     
                    int NFLZ_bsp;
                    int nflz_foerderung;
                    for (NFLZ_bsp = 33; NFLZ_bsp <= 44; NFLZ_bsp++)
                    {
                        nflz_foerderung = 0;
                        // Example: NFLZ_bsp = 44 gives 460 + 11 × 10 = 570, the top of the first
                        // band.
                        nflz_foerderung = 460 + ((NFLZ_bsp - 33) * 10);
                        nflz_oeko1.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp, nflz_foerderung, "NFLZ ab " + NFLZ_bsp.ToString() + " - € " + nflz_foerderung.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                     
                    int NFLZ_bsp_2;
                    int nflz_foerderung_2;
                    for (NFLZ_bsp_2 = 45; NFLZ_bsp_2 <= 49; NFLZ_bsp_2++)
                    {
                        nflz_foerderung_2 = 0;
                        // Example: NFLZ_bsp_2 = 45 gives 590, a step of 20 over the previous
                        // band's 570.
                        nflz_foerderung_2 = 590 + ((NFLZ_bsp_2 - 45) * 20);
                        nflz_oeko1.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp_2, nflz_foerderung_2, "NFLZ ab " + NFLZ_bsp_2.ToString() + " - € " + nflz_foerderung_2.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                     
                    int NFLZ_bsp_3;
                    int nflz_foerderung_3;
                    for (NFLZ_bsp_3 = 50; NFLZ_bsp_3 <= 55; NFLZ_bsp_3++)
                    {
                        nflz_foerderung_3 = 0;
                        // Example: NFLZ_bsp_3 = 50 gives 700, rising by 30 per step to 850.
                        nflz_foerderung_3 = 700 + ((NFLZ_bsp_3 - 50) * 30);
                        nflz_oeko1.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp_3, nflz_foerderung_3, "NFLZ ab " + NFLZ_bsp_3.ToString() + " - € " + nflz_foerderung_3.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                }
                return nflz_oeko1;
            }
        }
        /// <summary>
        /// Same layout as NFLZ_Oeko1, with every amount 50 higher.
        /// </summary>
        public override NFLZ NFLZ_Oeko2
        {
            get
            {
                // The counter starts at 0 and is incremented after each Add, so ids run 0 to 24.
                int zuletztVergebeneId = 0;
                if (nflz_oeko2 == null)
                {
                    nflz_oeko2 = new NFLZ();
                    nflz_oeko2.Add(new NFLZ(zuletztVergebeneId, 0, 400, "NFLZ bis 32,4 - € 400,-"));
                    zuletztVergebeneId++;
                    nflz_oeko2.Add(new NFLZ(zuletztVergebeneId, 32, 500, "NFLZ ab 32,5 - € 500,-"));
                    zuletztVergebeneId++;
                    int NFLZ_bsp;
                    int nflz_foerderung;
                    for (NFLZ_bsp = 33; NFLZ_bsp <= 44; NFLZ_bsp++)
                    {
                        nflz_foerderung = 0;
                        nflz_foerderung = 510 + ((NFLZ_bsp - 33) * 10);
                        nflz_oeko2.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp, nflz_foerderung, "NFLZ ab " + NFLZ_bsp.ToString() + " - € " + nflz_foerderung.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                    int NFLZ_bsp_2;
                    int nflz_foerderung_2;
                    for (NFLZ_bsp_2 = 45; NFLZ_bsp_2 <= 49; NFLZ_bsp_2++)
                    {
                        nflz_foerderung_2 = 0;
                        nflz_foerderung_2 = 640 + ((NFLZ_bsp_2 - 45) * 20);
                        nflz_oeko2.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp_2, nflz_foerderung_2, "NFLZ ab " + NFLZ_bsp_2.ToString() + " - € " + nflz_foerderung_2.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                    int NFLZ_bsp_3;
                    int nflz_foerderung_3;
                    for (NFLZ_bsp_3 = 50; NFLZ_bsp_3 <= 55; NFLZ_bsp_3++)
                    {
                        nflz_foerderung_3 = 0;
                        nflz_foerderung_3 = 750 + ((NFLZ_bsp_3 - 50) * 30);
                        nflz_oeko2.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp_3, nflz_foerderung_3, "NFLZ ab " + NFLZ_bsp_3.ToString() + " - € " + nflz_foerderung_3.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                }
                return nflz_oeko2;
            }
        }
        /// <summary>
        /// Same layout as NFLZ_Oeko1, with every amount 170 higher.
        /// </summary>
        public override NFLZ NFLZ_Oeko3
        {
            get
            {
                int zuletztVergebeneId = 0;
                if (nflz_oeko3 == null)
                {
                    nflz_oeko3 = new NFLZ();
                    nflz_oeko3.Add(new NFLZ(zuletztVergebeneId, 0, 520, "NFLZ bis 32,4 - € 520,-"));
                    zuletztVergebeneId++;
                    nflz_oeko3.Add(new NFLZ(zuletztVergebeneId, 32, 620, "NFLZ ab 32,5 - € 620,-"));
                    zuletztVergebeneId++;
                    int NFLZ_bsp;
                    int nflz_foerderung;
                    for (NFLZ_bsp = 33; NFLZ_bsp <= 44; NFLZ_bsp++)
                    {
                        nflz_foerderung = 0;
                        nflz_foerderung = 630 + ((NFLZ_bsp - 33) * 10);
                        nflz_oeko3.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp, nflz_foerderung, "NFLZ ab " + NFLZ_bsp.ToString() + " - € " + nflz_foerderung.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                    int NFLZ_bsp_2;
                    int nflz_foerderung_2;
                    for (NFLZ_bsp_2 = 45; NFLZ_bsp_2 <= 49; NFLZ_bsp_2++)
                    {
                        nflz_foerderung_2 = 0;
                        nflz_foerderung_2 = 760 + ((NFLZ_bsp_2 - 45) * 20);
                        nflz_oeko3.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp_2, nflz_foerderung_2, "NFLZ ab " + NFLZ_bsp_2.ToString() + " - € " + nflz_foerderung_2.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                    int NFLZ_bsp_3;
                    int nflz_foerderung_3;
                    for (NFLZ_bsp_3 = 50; NFLZ_bsp_3 <= 55; NFLZ_bsp_3++)
                    {
                        nflz_foerderung_3 = 0;
                        nflz_foerderung_3 = 870 + ((NFLZ_bsp_3 - 50) * 30);
                        nflz_oeko3.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp_3, nflz_foerderung_3, "NFLZ ab " + NFLZ_bsp_3.ToString() + " - € " + nflz_foerderung_3.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                }
                return nflz_oeko3;
            }
        }
        /// <summary>
        /// Not an override. Same layout as NFLZ_Oeko1, with every amount 220 higher.
        /// </summary>
        public NFLZ NFLZ_Oeko4
        {
            get
            {
                int zuletztVergebeneId = 0;
                if (nflz_oeko4 == null)
                {
                    nflz_oeko4 = new NFLZ();
                    nflz_oeko4.Add(new NFLZ(zuletztVergebeneId, 0, 570, "NFLZ bis 32,4 - € 570,-"));
                    zuletztVergebeneId++;
                    nflz_oeko4.Add(new NFLZ(zuletztVergebeneId, 32, 670, "NFLZ ab 32,5 - € 670,-"));
                    zuletztVergebeneId++;
                    int NFLZ_bsp;
                    int nflz_foerderung;
                    for (NFLZ_bsp = 33; NFLZ_bsp <= 44; NFLZ_bsp++)
                    {
                        nflz_foerderung = 0;
                        nflz_foerderung = 680 + ((NFLZ_bsp - 33) * 10);
                        nflz_oeko4.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp, nflz_foerderung, "NFLZ ab " + NFLZ_bsp.ToString() + " - € " + nflz_foerderung.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                    int NFLZ_bsp_2;
                    int nflz_foerderung_2;
                    for (NFLZ_bsp_2 = 45; NFLZ_bsp_2 <= 49; NFLZ_bsp_2++)
                    {
                        nflz_foerderung_2 = 0;
                        nflz_foerderung_2 = 810 + ((NFLZ_bsp_2 - 45) * 20);
                        nflz_oeko4.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp_2, nflz_foerderung_2, "NFLZ ab " + NFLZ_bsp_2.ToString() + " - € " + nflz_foerderung_2.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                    int NFLZ_bsp_3;
                    int nflz_foerderung_3;
                    for (NFLZ_bsp_3 = 50; NFLZ_bsp_3 <= 55; NFLZ_bsp_3++)
                    {
                        nflz_foerderung_3 = 0;
                        nflz_foerderung_3 = 920 + ((NFLZ_bsp_3 - 50) * 30);
                        nflz_oeko4.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp_3, nflz_foerderung_3, "NFLZ ab " + NFLZ_bsp_3.ToString() + " - € " + nflz_foerderung_3.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                }
                return nflz_oeko4;
            }
        }
        /// <summary>
        /// Not an override. Same layout as NFLZ_Oeko1, with every amount 300 higher; NFLZ 55 maps
        /// to 1150.
        /// </summary>
        public NFLZ NFLZ_Oeko5
        {
            get
            {
                int zuletztVergebeneId = 0;
                if (nflz_oeko5 == null)
                {
                    nflz_oeko5 = new NFLZ();
                    nflz_oeko5.Add(new NFLZ(zuletztVergebeneId, 0, 650, "NFLZ bis 32,4 - € 650,-"));
                    zuletztVergebeneId++;
                    nflz_oeko5.Add(new NFLZ(zuletztVergebeneId, 32, 750, "NFLZ ab 32,5 - € 750,-"));
                    zuletztVergebeneId++;
                    int NFLZ_bsp;
                    int nflz_foerderung;
                    for (NFLZ_bsp = 33; NFLZ_bsp <= 44; NFLZ_bsp++)
                    {
                        nflz_foerderung = 0;
                        nflz_foerderung = 760 + ((NFLZ_bsp - 33) * 10);
                        nflz_oeko5.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp, nflz_foerderung, "NFLZ ab " + NFLZ_bsp.ToString() + " - € " + nflz_foerderung.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                    int NFLZ_bsp_2;
                    int nflz_foerderung_2;
                    for (NFLZ_bsp_2 = 45; NFLZ_bsp_2 <= 49; NFLZ_bsp_2++)
                    {
                        nflz_foerderung_2 = 0;
                        nflz_foerderung_2 = 890 + ((NFLZ_bsp_2 - 45) * 20);
                        nflz_oeko5.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp_2, nflz_foerderung_2, "NFLZ ab " + NFLZ_bsp_2.ToString() + " - € " + nflz_foerderung_2.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                    int NFLZ_bsp_3;
                    int nflz_foerderung_3;
                    for (NFLZ_bsp_3 = 50; NFLZ_bsp_3 <= 55; NFLZ_bsp_3++)
                    {
                        nflz_foerderung_3 = 0;
                        nflz_foerderung_3 = 1000 + ((NFLZ_bsp_3 - 50) * 30);
                        nflz_oeko5.Add(new NFLZ(zuletztVergebeneId, NFLZ_bsp_3, nflz_foerderung_3, "NFLZ ab " + NFLZ_bsp_3.ToString() + " - € " + nflz_foerderung_3.ToString() + ",-"));
                        zuletztVergebeneId++;
                    }
                }
                return nflz_oeko5;
            }
        }

        #endregion

        #region Methods: protected
        private BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage.FoerderStichtag_5 Stichtag
        {
            get
            {
                // Yields null when FoerderStichtag is another type. EinkommenCol and
                // GetDarlehensKuerzungInZehntel dereference it without a check.
                return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage.FoerderStichtag_5;
            }
        }
         
        public override System.Type ViewerType
        {
            get
            {
                // Returns the GUI control type used to display this template.
                return typeof(BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls.ctlFoerderVorlage_24);
            }
        }

        #endregion

        #region Methods: public
        /// <summary>
        /// Computes the loan as the NFLZ amount times the eligible area, less the reduction,
        /// limited to 0 below and to 40 % of Baukosten above. Example: NFLZ 530 and area 80 give
        /// 42400; a reduction of 3 leaves 29680; with Baukosten 60000 the cap of 24000 is returned.
        /// </summary>
        public override decimal GetDarlehen()
        {
            // The decimal constructor takes (lo, mid, hi, isNegative, scale). With lo 0 and scale
            // 1 this is 0.0.
            decimal Foerderungsbetrag = new decimal(0, 0, 0, false, 1);
            decimal Foerderung = new decimal(0);
            decimal maxFoerderung = new decimal(0);
             
            Foerderungsbetrag = this.NFLZ * Foerdernutzflaeche.GetFoerderbareNutzflache();
            // decimal(100, …, scale 1) is 10.0, so Foerderung is one tenth of the full amount.
            Foerderung = Foerderungsbetrag / new decimal(100, 0, 0, false, 1);
            // Removes KuerzungInZehntel tenths; a reduction of 10 leaves 0.
            Foerderungsbetrag -= System.Convert.ToDecimal(this.KuerzungInZehntel * Foerderung);

            // Sets any negative result to 0.0.
            if (Foerderungsbetrag < new decimal(0, 0, 0, false, 1))
            {
                Foerderungsbetrag = new decimal(0, 0, 0, false, 1);
            }
            // decimal(4, …, scale 1) is 0.4. Convert.ToDecimal parses the stored string with the
            // current culture and throws FormatException if it is not a number.
            maxFoerderung = System.Convert.ToDecimal(this.Baukosten) * new decimal(4, 0, 0, false, 1);

            if (Foerderungsbetrag > maxFoerderung)
            {
                Foerderungsbetrag = maxFoerderung;
            }

            return Foerderungsbetrag;
        }
         
        /// <summary>
        /// Returns the reduction in tenths, from 0 to 10, for the income above the EinkommenCol
        /// limit at the stichtag's Personen.
        /// </summary>
        public override int GetDarlehensKuerzungInZehntel()
        {
            decimal gesamtgehalt = new decimal(0);
            decimal gehalt = new decimal(0, 0, 0, false, 1);
            int zehntelErt = 0;

            // Reads the Beratung through the base implementation.
            gehalt = base.Beratung.Einkommen.FoerderbareSumme;
            if (GehaltKinder > new decimal(0, 0, 0, false, 1))
            {
                // decimal(20, …, scale 1) is 2.0, so half of a positive GehaltKinder is added to
                // the income.
                gehalt = gehalt + decimal.Divide(GehaltKinder, new decimal(20, 0, 0, false, 1));
            }
            if (gehalt > EinkommenCol[Stichtag.Personen].Einkommen)
            {
                gesamtgehalt = gehalt - EinkommenCol[Stichtag.Personen].Einkommen;
                // decimal(500, …, scale 1) is 50.0, so this rounds the excess up to whole steps of
                // 50. Example: an excess of 101 gives 2 with remainder 1, so 3.
                if ((gesamtgehalt % new decimal(500, 0, 0, false, 1)) != 0)
                {
                    zehntelErt = ((int)(gesamtgehalt / new decimal(500, 0, 0, false, 1))) + 1;
                }
                else
                {
                    zehntelErt = (int)(gesamtgehalt / new decimal(500, 0, 0, false, 1));
                }
            }
            // Caps the result at 10; any excess above 450 reaches it.
            if (zehntelErt > 10)
            {
                zehntelErt = 10;
            }
            return zehntelErt;
        }
        #endregion
    }
}
