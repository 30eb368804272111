/*
 * Builds one concrete scoring sheet: the constructor fills seven fixed categories with Ids, texts
 * and points, and Betrag turns the inherited point total into an amount at 1.5 per point. Every
 * option group lists a zero-point "keine Punkte" entry first, and the OptionItem constructor
 * selects it, so a fresh sheet scores 0.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
    public class OekoVorlage_1 : OekoVorlage
    {
        /// <summary>
        /// Filling Kategorien here means it is ready before any inherited member reads it. Context
        /// still has to be assigned before Commit or Scatter is called.
        /// </summary>
        public OekoVorlage_1()
        {
            Load();
        }

        private void Load()
        {
            // Seven slots, indices 0 to 6, are each assigned below. A slot left null would make
            // Punkte throw when it reaches that category.
            kategorien = new Kategorie[7];

            // Beratung ------------------------------------------
            IItem[] items = new IItem[2];
            // These GUIDs are the values Commit stores and Scatter matches. Changing one means a
            // selection saved earlier for that item is silently not restored.
            items[0] = new BooleanItem(new System.Guid("93B74E16-C658-4EB4-B607-2E351CF9B2BE"), "Energieberatung inkl. Energieausweis", 4);
            items[1] = new BooleanItem(new System.Guid("B67E985C-7365-4700-B525-B570E370EB9C"), "Befugter Hausplaner", 2);
            kategorien[0] = new Kategorie("Beratung", items);

            // Qualitätssicherung --------------------------------
            items = new IItem[4];
            items[0] = new BooleanItem(new System.Guid("7E9743EA-91B1-4BEC-9BE7-CBA82E1B825C"), "Luftdichte Gebäudehülle", 1);
            items[1] = new BooleanItem(new System.Guid("4D801432-F6EA-4DC7-B59F-0E9D3FB6E79A"), "Wärmebildaufnahme", 1);
            items[2] = new BooleanItem(new System.Guid("41463263-10E1-44C7-8CAB-87F16EA5A866"), "Vermeidung sommerlicher Überwärmung", 1);
            items[3] = new BooleanItem(new System.Guid("B492063C-DAEC-4B13-84A0-726A3F15A1E0"), "Barrierefreies Bauen", 4);
            kategorien[1] = new Kategorie("Qualitätssicherung", items);

            // Thermische Qualität an HGT 3400 -------------------
            items = new IItem[3];
            // Mutually exclusive heating-demand levels. Entry 0 scores nothing and is the default,
            // and the points rise level by level to 50.
            BooleanItem[] boo_items = new BooleanItem[8];
            // Temporary holder for the two independent items that follow the group in this
            // category.
            IItem[] itms = new IItem[2];
            boo_items[0] = new BooleanItem(new System.Guid("8487B009-76E9-4D4D-807E-E457A515C09F"), "keine Punkte", 0);
            boo_items[1] = new BooleanItem(new System.Guid("EAC03262-A736-409C-85B4-B809D9EC7186"), "Heizwärmebedarf A/V - 63 linear 32", 15);
            boo_items[2] = new BooleanItem(new System.Guid("78C732EB-4431-40F3-A3ED-6F314C2F75A0"), "Heizwärmebedarf A/V - 59 linear 30", 20);
            boo_items[3] = new BooleanItem(new System.Guid("CDC62412-2185-4E62-99CD-D66EA72A4137"), "Heizwärmebedarf A/V - 55 linear 28", 25);
            boo_items[4] = new BooleanItem(new System.Guid("01EB463A-8530-4117-9003-5D4B48E25C1B"), "Heizwärmebedarf A/V - 51 linear 26", 30);
            boo_items[5] = new BooleanItem(new System.Guid("CC90971B-9F13-40CD-A5C5-B91A9B91ADAB"), "Heizwärmebedarf A/V - 48 linear 24", 35);
            boo_items[6] = new BooleanItem(new System.Guid("4BFBAF2B-5A4B-4EF6-ADC6-D60367C02A98"), "Heizwärmebedarf A/V - 45 linear 22", 40);
            boo_items[7] = new BooleanItem(new System.Guid("3BDBCA73-6E55-4AF7-9C61-5B835B68DC8C"), "Heizwärmebedarf A/V - 25 linear 15", 50);
            itms[0] = new BooleanItem(new System.Guid("4C16E5DB-B086-47C3-8344-B99939375BCD"), "Passive Sonnenenergienutzung > 25%, keine Sommerüberwärmung", 3);
            itms[1] = new BooleanItem(new System.Guid("DCE1382D-E486-4792-8BF1-0DA26A121C36"), "Vermeidung von Wärmebrücken", 1);
            // The group takes the first of the three slots, followed by the two plain items.
            items[0] = new OptionItem(boo_items);
            items[1] = itms[0];
            items[2] = itms[1];
            // The remaining categories are built inline in the same pattern: a plain item scores
            // on its own, and a group adds only its selected entry.
            kategorien[2] = new Kategorie("Thermische Qualität (bei 3400 HGT)", items);

            // Heizsystem ----------------------------------------
            kategorien[3] = new Kategorie("Heizsystem",
                new IItem[] { 
                    new BooleanItem(new System.Guid("50F75749-65AE-4538-B87A-7C4381B7ED87"), "Niedertemperaturheizung", 2), 
                    new OptionItem(new BooleanItem[] { 
                        new BooleanItem(new System.Guid("6D9689AF-E7D1-4F32-85BC-2F51002433A1"), "keine Punkte", 0), 
                        new BooleanItem(new System.Guid("5B7ADED0-51C1-4F05-BD80-2FF5C0F0408A"), "Fernwärmeanschluss - fossile Brennstoffe mit KWK", 3), 
                        new BooleanItem(new System.Guid("16638414-9A21-4699-B9EA-2B5C94C9C3D7"), "Fernwärmeanschluss - erneuerbare Energieträger", 5), 
                        new BooleanItem(new System.Guid("52F0AF1B-D850-491D-8045-CA282142ECB3"), "Scheitholzheizung mit Pufferspeicher", 3), 
                        new BooleanItem(new System.Guid("E3214918-62D9-47D6-BA88-EEABD74F9D5E"), "Zentrale Heizungsanlagen für biogene Brennstoffe (Ausnahme: obige)", 5), 
                        new BooleanItem(new System.Guid("009AB4CA-A419-4151-9B6E-C9E92E8A1740"), "Wärmepumpenheizung", 3), 
                    }),
                    new BooleanItem(new System.Guid("8667DD00-1952-4A50-812A-72037CCB0931"), "Solarunterstützte Heizung", 3),
                    new OptionItem(new BooleanItem[] {
                        new BooleanItem( new System.Guid("312C5562-6C61-4FC8-8FAD-3CC1FA812EB8"), "keine Punkte", 0),
                        new BooleanItem( new System.Guid("4553EDA3-0645-49F1-9CA1-84035C088DE4"), "Frischluftanlage optimiert (Schall etc.)", 3),
                        new BooleanItem( new System.Guid("F8CB641A-8B70-47A9-A422-8414ED8972CD"), "Komfortlüftung mit Wärmerückgewinnung optimiert", 5),
                    }),
                }
            );

            // Warmwasser ----------------------------------------
            kategorien[4] = new Kategorie("Warmwasserbereitung im Sommer",
                new IItem[] { 
                    new OptionItem( new BooleanItem[] { 
                        new BooleanItem( new System.Guid("53519CA5-A5B6-438B-ADAF-3D2C1E02C7FE"), "keine Punkte", 0), 
                        new BooleanItem( new System.Guid("7CA2E8FF-0B40-428F-A50C-08AAADABE5B1"), "Solaranlage mind. 4m²", 2), 
                        new BooleanItem( new System.Guid("E0D2A868-232F-41BD-AED7-8097A97F540F"), "Wärmepumpe Leistungsziffer 4", 1) 
                    }) 
                }
            );

            // Raumplanung ---------------------------------------
            kategorien[5] = new Kategorie("Raumplanung",
                new IItem[] { new BooleanItem(new System.Guid("D7D67FA4-DD5C-47EF-A920-7862950F82E9"), "Gruppenwohnbau", 8) }
            );

            // Ökologische Maßnahmen -----------------------------
            kategorien[6] = new Kategorie("Ökologische Maßnahmen",
                new IItem[] { 
                    new OptionItem(new BooleanItem[]{ 
                        new BooleanItem(new System.Guid("617935B5-83A3-4E27-9B6E-4965A28ECE50"), "keine Punkte", 0), 
                        new BooleanItem(new System.Guid("BA5DFC88-6A2B-4FB5-899F-5308F995A1AB"), "OI3 < 180", 5), 
                        new BooleanItem(new System.Guid("C3B450EA-4557-42C6-B45E-82BEF811C034"), "OI3 < 130", 8), 
                        new BooleanItem(new System.Guid("BF9E7678-5504-4C5D-B203-270C994427E5"), "OI3 < 40", 15) 
                    }) 
                }
            );
        }

        /// <summary>
        /// With every maximum chosen (6, 7, 50+3+1, 2+5+3+5, 2, 8 and 15 across the seven
        /// categories), Punkte is 107 and Betrag is 160.5.
        /// </summary>
        public override decimal Betrag
        {
            get
            {
                decimal nResult = 0.0M;
                // Converting an int to decimal is exact, so the only arithmetic is the decimal
                // multiplication.
                nResult = Convert.ToDecimal(Punkte) * 1.5M;
                return nResult;
            }
        }
    }
}
