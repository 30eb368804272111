/*
 * Builds, once per process, a registry of StichtagDefinition entries. Each entry carries a Guid, a
 * Bundesland value and a Stichtag type, and holds VorlageDefinition entries with their own Guid,
 * Vorlage type and description text. The private constructor fills the registry in a fixed order
 * through Add, and enumeration, GetStichtagByBundesland and GetVorlageById all see that order. The
 * indexer turns one registered definition into live objects by reflection: it creates the
 * Stichtag, then one Vorlage per attached definition, copies ids and descriptions onto them and
 * adds each Vorlage to the Stichtag. GetVorlageById and GetStichtagByBundesland find definitions
 * first and then build their results through the indexer, so each result is a newly created object
 * graph.
 */
namespace BriraFen.Wohnbau.Foerderungen.Utility
{
    using System.Collections;
    using BriraFen.Wohnbau.Bll;

    /// <summary>
    /// Klasse zur Definition der Vorlagen
    /// </summary>
    public class StichtagKonfigurator : IEnumerable
    {
        #region Singleton

        /// <summary>
        /// Created by the static field initializer the first time the type is touched, so the whole
        /// registry below is built exactly once per process. If any step of the constructor throws,
        /// the runtime reports a TypeInitializationException, and every later access to Instance
        /// fails in the same way instead of retrying.
        /// </summary>
        private static readonly StichtagKonfigurator instance = new StichtagKonfigurator();

        /// <summary>
        /// Private, so Instance is the only way to reach the registry. The body only records
        /// definitions: it passes Type objects, not instances, so no Stichtag or Vorlage class is
        /// constructed here; that happens later, per request, in the indexer. The list field is an
        /// instance field initializer and therefore already exists when the first Add call below
        /// runs, even though it is declared further down in the class.
        /// </summary>
        private StichtagKonfigurator()
        {
            // Reused cursor. Each this.Add(sd = new StichtagDefinition(...)) registers a new
            // Stichtag and points sd at it, and every following sd.Add attaches a Vorlage to that
            // most recent Stichtag. Moving an sd.Add call above a different this.Add would
            // silently attach the Vorlage to another Stichtag, so the grouping here depends
            // entirely on statement order.
            StichtagDefinition sd;
            #region Kärnten
            //STICHTAG 5
            this.Add(sd = new StichtagDefinition(new System.Guid(
               "D9C98438-E40E-417E-8101-A96AEFE1F3AC"), Bundesland.Belmetec, typeof(Belmetec.Bll.Stichtage.FoerderStichtag_5)));
            // Registration order is the region blocks in sequence and, inside each block, the
            // Stichtage from the highest comment number down to 1. GetStichtagByBundesland returns
            // Stichtage in this order. GetVorlageById stops at the first Stichtag that holds a
            // matching Vorlage id, so for an id shared by several Stichtage the higher-numbered
            // one, listed first, decides which type and description come back.
            sd.Add(new VorlageDefinition(new System.Guid(
                "6C820BD5-C072-4913-B7E1-12C178D7AD2E"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_27), "Errichtung Eigenheim"));

            // Guid strings go through the System.Guid string constructor, which accepts upper,
            // lower and mixed case alike. Two entries whose Guid text differs only in letter case
            // therefore denote the same id.
            sd.Add(new VorlageDefinition(new System.Guid(
                "9A243D25-90D9-4FA4-B209-2F55FF4794E6"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_28), "Errichtung Eigenheim im Gruppenwohnbau"));
           
            sd.Add(new VorlageDefinition(new System.Guid(
                "ad8dc6d5-f2eb-41f3-ac98-fbde50a0fc8a"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_29), "Ersterwerb Eigentumswohnung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "615f56d4-7078-45bb-8f50-a21b06bdfa5e"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_30), "Ersterwerb Eigenheim und Eigenheim im Gruppenwohnbau"));
            
            // Same Guid as the Wohnhaussanierung entry in Stichtag 4 below, written there in lower
            // case, and the same FoerderVorlage_24 type. GetVorlageById for this id meets Stichtag
            // 5 first, builds it through the indexer and returns the copy created there.
            sd.Add(new VorlageDefinition(new System.Guid(
                "3FE2CF0A-7F6D-4BF9-962A-06363C4FD587"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_24), "Wohnhaussanierung"));

            // Repeated verbatim in Stichtag 4. Both Stichtage therefore produce a
            // FoerderVorlage_26 instance carrying this identical Id, and only the Stichtag object
            // the instance was added to tells the two apart.
            sd.Add(new VorlageDefinition(new System.Guid(
                "03d09884-90c1-4e8e-856c-43cc3a6545e3"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_26), "Landes-, Wohn- und Siedlungsfonds"));

            //STICHTAG 4
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "FCF0ED70-50E9-46FA-AC95-4293986E5561"), Bundesland.Belmetec, typeof(Belmetec.Bll.Stichtage.FoerderStichtag_4)));
            // Stichtag 4 keeps the Wohnhaussanierung and Landes-, Wohn- und Siedlungsfonds ids of
            // Stichtag 5. It gives its other four entries new Guids and lower-numbered Vorlage
            // types.
            sd.Add(new VorlageDefinition(new System.Guid(
                "AC0880F6-4CC0-4616-AB92-73D8FEE76C50"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_18), "Errichtung Eigenheim"));

            // Mixed-case Guid text. Parsing ignores case, so this behaves like any other id.
            sd.Add(new VorlageDefinition(new System.Guid(
                "08A3f6CB-1EA6-4F63-8EB5-8AABED6487C2"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_19), "Errichtung Eigenheim im Gruppenwohnbau"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "8BF6A76D-CB0F-4431-B423-A972B00509AC"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_22), "Ersterwerb Eigentumswohnung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "B3F4316C-F975-4ED1-AA37-52DE57C7DD60"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_23), "Ersterwerb Eigenheim und Eigenheim im Gruppenwohnbau"));
            
            // Duplicate of the Stichtag 5 id. Each indexer call still produces a separate instance
            // for it, but GetVorlageById does not reach this entry for the id, because Stichtag 5
            // matches earlier in the loop.
            sd.Add(new VorlageDefinition(new System.Guid(
                "3fe2cf0a-7f6d-4bf9-962a-06363c4fd587"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_24), "Wohnhaussanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "03d09884-90c1-4e8e-856c-43cc3a6545e3"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_26), "Landes-, Wohn- und Siedlungsfonds"));

            //STICHTAG 3
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "1F32951A-17BC-11DE-AC79-59D455D89593"), Bundesland.Belmetec, typeof(Belmetec.Bll.Stichtage.FoerderStichtag_3)));
            // Stichtag 3 and Stichtag 2 below register the same Guid for FoerderVorlage_10, in
            // lower case here and upper case there. A lookup of this id by GetVorlageById resolves
            // through Stichtag 3, the earlier of the two.
            sd.Add(new VorlageDefinition(new System.Guid(
                "2c78061c-37a2-4660-bd50-d193716e053d"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_10), "Errichtung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "92AD72A0-B97A-43FB-BD90-0962AC030F07"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_11), "Errichtung Eigenheim im Gruppenwohnbau"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "49985D88-1802-4AA7-B5AA-99FC5F51F45C"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_12), "Ersterwerb von Wohnraum - Wohnbauscheck"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "2E4385BF-BA35-4769-9A5C-7BE651DA7018"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_13), "Landes- , Wohn- und Siedlungsfonds"));
            
            // FoerderVorlage_5_090101 is a different type from the FoerderVorlage_5 used for
            // Arbeiterkammerförderung in Stichtage 2 and 1. All three entries use different Guids,
            // so each Stichtag yields a distinct Vorlage id for the same description.
            sd.Add(new VorlageDefinition(new System.Guid(
                "35EAACAC-17BC-11DE-819E-EAD455D89593"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_5_090101), "Arbeiterkammerförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "8F6B2CCF-C03B-46A4-B706-15A64074DC9D"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_14), "Wohnhaussanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "47AECB74-9873-4FDF-97C8-5836D3BBF3FD"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_16), "Errichtung Eigenheim 2.Wohneinheit"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "955F13F8-70B5-4112-A518-3091168AD260"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_17), "Errichtung Eigenheim in Gruppenbauweise 2.Wohneinheit"));
            
            // The type comes from the Oesterreich namespace rather than the Bundesland's own. Its
            // Guid recurs in Stichtage of several region blocks further down. This Belmetec
            // Stichtag 3 entry is the first one registered, so the definition loop in
            // GetVorlageById meets it before any of the others.
            sd.Add(new VorlageDefinition(new System.Guid(
                "3470909E-25A9-11DE-A161-6C9856D89593"), typeof(Oesterreich.Bll.Vorlagen.FV_090414_ThermischeSanierung), "Thermische Sanierung privater Wohnbau (Sanierungsscheck)"));

            //STICHTAG 2
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "13693F41-761E-496A-9B49-514966EE5070"), Bundesland.Belmetec, typeof(Belmetec.Bll.Stichtage.FoerderStichtag_2)));
            // Stichtag 2 repeats the Stichtag 3 Guids for every entry except
            // Arbeiterkammerförderung, and it registers no Sanierungsscheck entry. Its repeated
            // ids resolve through Stichtag 3 in GetVorlageById; its copies are built only when
            // Stichtag 2 itself is requested.
            sd.Add(new VorlageDefinition(new System.Guid(
                "2C78061C-37A2-4660-BD50-D193716E053D"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_10), "Errichtung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "92AD72A0-B97A-43FB-BD90-0962AC030F07"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_11), "Errichtung Eigenheim im Gruppenwohnbau"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "49985D88-1802-4AA7-B5AA-99FC5F51F45C"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_12), "Ersterwerb von Wohnraum - Wohnbauscheck"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "2E4385BF-BA35-4769-9A5C-7BE651DA7018"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_13), "Landes- , Wohn- und Siedlungsfonds"));

            // FoerderVorlage_5 is registered again in Stichtag 1 under another Guid. The indexer
            // sets Id from the definition, not from the type, so instances of one class can carry
            // different ids depending on which Stichtag built them.
            sd.Add(new VorlageDefinition(new System.Guid(
                "26D9FB64-9A81-4479-99E0-8B9205D09F31"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_5), "Arbeiterkammerförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "8F6B2CCF-C03B-46A4-B706-15A64074DC9D"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_14), "Wohnhaussanierung"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "47AECB74-9873-4FDF-97C8-5836D3BBF3FD"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_16), "Errichtung Eigenheim 2.Wohneinheit"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "955F13F8-70B5-4112-A518-3091168AD260"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_17), "Errichtung Eigenheim in Gruppenbauweise 2.Wohneinheit"));

            //STICHTAG 1
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "64C9D894-BAA5-4130-8841-6C14DEB770B3"), Bundesland.Belmetec, typeof(Belmetec.Bll.Stichtage.FoerderStichtag_1)));
            // Stichtag 1 is the last Belmetec Stichtag registered. Its Guids are not shared with
            // the other Belmetec Stichtage, so within this block each of its ids resolves only
            // through this Stichtag.
            sd.Add(new VorlageDefinition(new System.Guid(
                "a14e9d8d-4da4-42b3-961e-3d52124d3d29"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_2), "Errichtung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "96AAC62B-C5D5-4D02-A9EF-0BF00BEC4C6B"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_3), "Errichtung Eigenheim in Gruppenbauweise"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "B7818D2A-3CD1-4220-A3C5-EDC05F687488"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_4), "Wohnbauförderung bei Kauf"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "211ef5cf-d354-4531-86e7-858a604d92af"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_5), "Arbeiterkammerförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "c64ae5dd-5a0b-4f22-ac3d-2d42e75abefa"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_6), "Wohnhaussanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "bd0ba8d2-ca79-497a-9177-e1adb0d617c1"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_7), "Landes- Wohn- und Siedlungsfonds"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "6501DDD8-7EA6-4FDD-A05B-6CEBD66106C1"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_8), "Errichtung Eigenheim 2.Wohneinheit"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "a518b3ec-4c02-4ef5-a709-dd1e3bc08538"), typeof(Belmetec.Bll.Vorlagen.FoerderVorlage_9), "Errichtung Eigenheim in Gruppenbauweise 2.Wohneinheit"));

            #endregion

            #region Lantano

            //STICHTAG 7
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "39638A37-22DB-4CF8-BFCF-DA7A22BDDE91"), Bundesland.Lantano, typeof(Lantano.Bll.Stichtage.FoerderStichtag_7)));
            // Stichtag 7 opens the Lantano block. Every definition from here to the next region
            // block is created with Bundesland.Lantano as its second constructor argument and a
            // Stichtag type from the Lantano namespace.
            sd.Add(new VorlageDefinition(new System.Guid(
                "BEF7DA3B-4877-41EA-B024-46CFD04C779B"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_34), "Errichtung und Ersterwerb von Wohnraum"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "BC6C2BE5-A643-4FDE-B88E-E5132B41E486"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_35), "Errichtung und Ersterwerb in verdichteter Bauweise"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "c4f74fe3-fca8-4ae4-8938-386278f42756"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_31), "Fertigstellung eines Wohnobjektes"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "9986C49A-D82D-4C9A-98D3-D199FC75DF0F"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_30), "Kauf eines bestehenden Wohnobjektes"));

            // Mixed-case text of the same Guid that Stichtag 6 writes in upper case. Both parse to
            // one value, both entries use FoerderVorlage_36, and GetVorlageById serves the id from
            // this Stichtag.
            sd.Add(new VorlageDefinition(new System.Guid(
                "7fddE46E-9211-4020-81B2-59A90210AD43"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_36), "Kauf einer objektgeförderten Wohnung"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "58528391-4F0C-4F45-923E-B0F8F88C9650"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_33), "Wohnhaussanierung, Erweiterung"));

            // Wohnbeihilfe is the only Stichtag 7 entry that differs from Stichtag 6 in both Guid
            // and type: FoerderVorlage_38 here, FoerderVorlage_37 there.
            sd.Add(new VorlageDefinition(new System.Guid(
                "58C44AC4-B336-4D76-8B6E-46D512383920"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_38), "Wohnbeihilfe"));

            // This Guid is shared by Stichtage 7, 6, 5 and 4, each time with FoerderVorlage_26.
            // Stichtag 3 uses a different Guid and FoerderVorlage_19 for the same description.
            sd.Add(new VorlageDefinition(new System.Guid(
                "AB767C14-1495-11DE-A426-5F3A56D89593"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_26), "Übernahme bestehende Wohnbauförderung"));

            //STICHTAG 6
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "44547AA2-9A23-47D4-ACF2-AA0FF75E85BA"), Bundesland.Lantano, typeof(Lantano.Bll.Stichtage.FoerderStichtag_6)));
            // Stichtag 6 repeats the Stichtag 7 ids with the same types. Stichtag 7 is registered
            // first, so GetVorlageById serves every shared id from there, and the copies listed
            // here are built only when Stichtag 6 is requested itself.
            sd.Add(new VorlageDefinition(new System.Guid(
                "BEF7DA3B-4877-41EA-B024-46CFD04C779B"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_34), "Errichtung und Ersterwerb von Wohnraum"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "BC6C2BE5-A643-4FDE-B88E-E5132B41E486"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_35), "Errichtung und Ersterwerb in verdichteter Bauweise"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "c4f74fe3-fca8-4ae4-8938-386278f42756"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_31), "Fertigstellung eines Wohnobjektes"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "9986C49A-D82D-4C9A-98D3-D199FC75DF0F"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_30), "Kauf eines bestehenden Wohnobjektes"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "7FDDE46E-9211-4020-81B2-59A90210AD43"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_36), "Kauf einer objektgeförderten Wohnung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "58528391-4F0C-4F45-923E-B0F8F88C9650"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_33), "Wohnhaussanierung, Erweiterung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "46CAC4AD-5CF7-4AC9-9C45-5F908B47E95E"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_37), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ab767c14-1495-11de-a426-5f3a56d89593"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_26), "Übernahme bestehende Wohnbauförderung"));
            
            //STICHTAG 5
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "9F89A780-9670-4A09-9ACF-9AD100D9871C"), Bundesland.Lantano, typeof(Lantano.Bll.Stichtage.FoerderStichtag_5)));
            // Same Guid as Errichtung und Ersterwerb von Wohnraum in Stichtag 4, but with a
            // different type: FoerderVorlage_27 here, FoerderVorlage_20 there. GetVorlageById for
            // this id reaches Stichtag 5 first and so returns a FoerderVorlage_27 instance.
            sd.Add(new VorlageDefinition(new System.Guid(
                "185f7ff6-0893-11de-94ca-c96756d89593"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_27), "Errichtung und Ersterwerb von Wohnraum"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "371c2e88-787e-4a72-85b2-7436311c0b54"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_28), "Errichtung und Ersterwerb in verdichteter Bauweise"));

            // cae8f81e appears in Stichtage 5, 4 and 3 with FoerderVorlage_4. Stichtage 2 and 1
            // keep the same type but use their own Guids.
            sd.Add(new VorlageDefinition(new System.Guid(
                "cae8f81e-b72b-4bef-b181-933082d59a4d"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_4), "Arbeiterkammerdarlehen"));

            // Shared with Stichtage 7 and 6, which are registered before this one, so
            // GetVorlageById resolves the id through Stichtag 7.
            sd.Add(new VorlageDefinition(new System.Guid(
                "9986C49A-D82D-4C9A-98D3-D199FC75DF0F"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_30), "Kauf eines bestehenden Wohnobjektes"));

            // c4f74fe3 with FoerderVorlage_31 also stands in Stichtage 7 and 6. A lookup of the id
            // is therefore served by Stichtag 7 rather than by this entry.
            sd.Add(new VorlageDefinition(new System.Guid(
                "c4f74fe3-fca8-4ae4-8938-386278f42756"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_31), "Fertigstellung eines Wohnobjektes"));

            // B4AC2084 with FoerderVorlage_25 is shared by Stichtage 5 and 4, and Stichtag 5
            // serves lookups for it.
            sd.Add(new VorlageDefinition(new System.Guid(
                "B4AC2084-A8FE-4D3E-ABE8-EE0F6DE7611E"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_25), "Wohnhaussanierung, Erweiterung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "a03d27c9-33bf-4167-b137-f15ef7292633"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_29), "Kauf einer objektgeförderten Wohnung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "70A39C1D-A9C5-4052-8BC0-366CB66A974F"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_32), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ab767c14-1495-11de-a426-5f3a56d89593"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_26), "Übernahme bestehende Wohnbauförderung"));

            //STICHTAG 4
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "A8519B74-071E-11DE-B91A-2B9955D89593"), Bundesland.Lantano, typeof(Lantano.Bll.Stichtage.FoerderStichtag_4)));
            // This id is the Stichtag 5 one. Stichtag 5 is registered first, so this
            // FoerderVorlage_20 entry is produced only when Stichtag 4 itself is built through the
            // indexer, never as a GetVorlageById result for this Guid.
            sd.Add(new VorlageDefinition(new System.Guid(
                "185f7ff6-0893-11de-94ca-c96756d89593"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_20), "Errichtung und Ersterwerb von Wohnraum"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "26528806-0893-11de-9cbe-f16756d89593"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_21), "Errichtung und Ersterwerb in verdichteter Bauweise"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "cae8f81e-b72b-4bef-b181-933082d59a4d"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_4), "Arbeiterkammerdarlehen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "677b1df5-5dd7-44d1-a366-a6d9dfbe0837"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_22), "Kauf eines bestehenden Wohnobjektes"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "9ec36be2-0e39-11de-ab72-368f55d89593"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_23), "Fertigstellung eines Wohnobjektes"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "B4AC2084-A8FE-4D3E-ABE8-EE0F6DE7611E"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_25), "Wohnhaussanierung, Erweiterung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "a5574312-81fe-4615-908b-3c17e5710666"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_24), "Kauf einer objektgeförderten Wohnung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "3041AE2F-E482-4BC4-AE5A-9932D13FAE92"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_17), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ab767c14-1495-11de-a426-5f3a56d89593"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_26), "Übernahme bestehende Wohnbauförderung"));

            // Sanierungsscheck entry with the Guid shared across region blocks. GetVorlageById
            // finds the Belmetec entry first, so this copy appears only inside a Lantano Stichtag
            // 4 graph.
            sd.Add(new VorlageDefinition(new System.Guid(
                "3470909E-25A9-11DE-A161-6C9856D89593"), typeof(Oesterreich.Bll.Vorlagen.FV_090414_ThermischeSanierung), "Thermische Sanierung privater Wohnbau (Sanierungsscheck)"));
            
            //STICHTAG 3
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "FA86CC09-6FD4-4D15-87E4-6BA64A869BE4"), Bundesland.Lantano, typeof(Lantano.Bll.Stichtage.FoerderStichtag_3)));
            // Lantano Stichtag 3 shares only the Arbeiterkammerdarlehen and Wohnbeihilfe ids with
            // Stichtag 4. Its other entries carry Guids of their own.
            sd.Add(new VorlageDefinition(new System.Guid(
                "64fc94c2-9f13-4e6e-af82-c59bff1bd0d6"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_18), "Errichtung und Ersterwerb von Wohnraum"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "016af6d6-b360-43de-bb5c-0f4f0fc8381c"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_15), "Errichtung und Ersterwerb in verdichteter Bauweise"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "cae8f81e-b72b-4bef-b181-933082d59a4d"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_4), "Arbeiterkammerdarlehen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "cfec64d0-ab0d-4f42-ab08-08aeff2366f8"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_5), "Kauf eines bestehenden Wohnobjektes"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "7b3680c3-91d7-4742-a20d-94aa22514db0"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_6), "Fertigstellung eines Wohnobjektes"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "3c2084e0-5614-4450-8565-8ebe01383415"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_14), "Wohnhaussanierung, Erweiterung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "8bdd15e7-ca63-4d36-b25f-75105b25f3ae"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_16), "Kauf einer objektgeförderten Wohnung")); 

            // 3041AE2F with FoerderVorlage_17 also stands in Stichtag 4, which comes first and
            // therefore serves GetVorlageById for this id.
            sd.Add(new VorlageDefinition(new System.Guid(
                "3041AE2F-E482-4BC4-AE5A-9932D13FAE92"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_17), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "46349fe8-bc9f-4354-8669-e5cc7d7b257c"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_19), "Übernahme bestehende Wohnbauförderung"));

            //STICHTAG 2
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "069D0A87-85F6-4414-B68C-D6F5B96261AD"), Bundesland.Lantano, typeof(Lantano.Bll.Stichtage.FoerderStichtag_2)));
            // Stichtage 2 and 1 reuse several Vorlage types (FoerderVorlage_4, _5, _6 and _9) but
            // give every entry a Guid not used by the other.
            sd.Add(new VorlageDefinition(new System.Guid(
                "135a6ab0-62ad-4ead-a9b4-9f56221e8ec0"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_11), "Errichtung und Ersterwerb von Wohnraum"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "7527df58-27df-42fb-a002-73d1aa40b544"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_12), "Errichtung und Ersterwerb in verdichteter Bauweise"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "aa964d7e-1b0b-426a-b351-b38e1343199e"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_4), "Arbeiterkammerdarlehen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "637897bd-dae2-41d6-b2c8-c38d7a5712eb"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_5), "Kauf eines bestehenden Wohnobjektes"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "b1856948-5c78-4dd3-9806-23b84506b327"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_6), "Fertigstellung eines Wohnobjektes"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "c5f00125-dd70-4941-9970-51e199040c17"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_14), "Wohnhaussanierung, Erweiterung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "faf91ca0-4963-40b0-a923-7c4dc28a398e"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_13), "Kauf einer objektgeförderten Wohnung")); 

            // FoerderVorlage_9 serves Wohnbeihilfe here and again in Stichtag 1, under different
            // Guids, so the two objects built from it carry different ids.
            sd.Add(new VorlageDefinition(new System.Guid(
                "eb97529d-fa14-4488-b122-31647600270d"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_9), "Wohnbeihilfe"));

            //STICHTAG 1
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "67c843cb-f5e1-4bb8-afd8-260d1c88e117"), Bundesland.Lantano, typeof(Lantano.Bll.Stichtage.FoerderStichtag_1)));
            sd.Add(new VorlageDefinition(new System.Guid(
                "37dcbf92-3465-4fe3-b2fb-0bf0dbb98b4d"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_2), "Errichtung und Ersterwerb von Wohnraum"));

            // Mixed-case Guid text. It parses like any other id.
            sd.Add(new VorlageDefinition(new System.Guid(
                "9eacEec6-3a82-49bd-a21b-eaa812ac4c57"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_3), "Errichtung und Ersterwerb in verdichteter Bauweise"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "16e0199d-602a-4215-b724-4ae8b6892cb5"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_4), "Arbeiterkammerdarlehen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "8F29E7EF-4689-4E65-963D-3A7154C36445"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_5), "Kauf eines bestehenden Wohnobjektes"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "8bbb8b9f-2522-4079-9e26-df348f5c17d4"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_6), "Fertigstellung eines Wohnobjektes"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "367c3f2f-fba8-492d-b91e-db51462f502e"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_7), "Wohnhaussanierung, Erweiterung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "af153c90-3998-44a3-ae28-fc82c8b5d55c"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_8), "Kauf einer objektgeförderten Wohnung")); 

            sd.Add(new VorlageDefinition(new System.Guid(
                "29c004f1-4b58-4317-91ac-60b75a1a8f5a"), typeof(Lantano.Bll.Vorlagen.FoerderVorlage_9), "Wohnbeihilfe"));

            #endregion

            #region Oberösterreich

            //STICHTAG 8
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "57E951CB-FCB0-4968-A047-5CDCB11AA40E"), Bundesland.Oberoesterreich, typeof(Oberoesterreich.Bll.Stichtage.FoerderStichtag_8)));
            // The Oberoesterreich block opens with thirteen Vorlagen in Stichtag 8. Building this
            // Stichtag through the indexer therefore performs fourteen reflection instantiations:
            // one Stichtag and thirteen Vorlagen.
            sd.Add(new VorlageDefinition(new System.Guid(
                "0D510EFE-A948-41BD-B713-934616823017"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_48), "Eigenheimförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "9a23b37c-85b6-4e22-aff7-8ebeb6c5675d"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_49), "Eigenheimförderung (zweite Wohneinheit)"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "d8882b93-ea3b-4a9a-a5d8-8ec1031d1b50"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_51), "Eigentumswohnungen (Variante Zinsenzuschuss)"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "cc0ec185-aafe-478d-82ce-80277342d29b"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_50), "Reihenhäuser"));

            // 19f0d745 with FoerderVorlage_40 is registered in Stichtage 8, 7 and 6. Stichtag 8 is
            // first, so lookups resolve there.
            sd.Add(new VorlageDefinition(new System.Guid(
                "19f0d745-d4a5-4a1f-9d65-85ba7674da44"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_40), "Reihenhäuser/Doppelhäuser im Mietkauf"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "e53479ff-86ce-4e27-8532-41744f2cf7e5"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_53), "Fertigstellungsdarlehen"));

            // 217EBAB5 with FoerderVorlage_38 likewise recurs unchanged in Stichtage 8, 7 and 6.
            sd.Add(new VorlageDefinition(new System.Guid(
                "217EBAB5-0AED-4F63-A40F-2D9B5B4C28DF"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_38), "Kauf von Eigentumswohnungen oder Eigenheimen"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "188e71b1-17b5-483a-a404-709f1cd94f36"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_57), "Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "560b74da-54e8-46c6-bde7-2d662d6ec51c"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_54), "Wärmepumpe, Solaranlage, Fern-/Nahwärme, Entsorgung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "7a78e742-96c7-44e5-b192-46b8ece79a9c"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_52), "Heizungen"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "b7993e75-d1cd-479b-8477-0a776e47c578"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_56), "Wohnbeihilfe"));

            // 1fed459e with FoerderVorlage_44 and the following 5a03fc1f with FoerderVorlage_45
            // are both repeated unchanged in Stichtage 7 and 6.
            sd.Add(new VorlageDefinition(new System.Guid(
                "1fed459e-12f9-4dd1-8520-dd3a33d2d8a3"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_44), "Einbau Alarmanlage"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "5a03fc1f-050e-43bb-aa58-56ab099bdcce"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_45), "Miet(kauf)wohnungen, Eigentumswohnungen, Wohnheime"));

            //STICHTAG 7
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "E2D577D4-434D-43DE-989A-E40A82146EAD"), Bundesland.Oberoesterreich, typeof(Oberoesterreich.Bll.Stichtage.FoerderStichtag_7)));
            // Stichtage 7 and 6 share most ids and types. They differ in the energy entry
            // (c2ef3097 with FoerderVorlage_46 here, 355915ea with FoerderVorlage_34 in Stichtag
            // 6) and in Heizungen, which Stichtag 6 does not register.
            sd.Add(new VorlageDefinition(new System.Guid(
                "591ec512-250b-48af-ba76-7a9bfc7a7a01"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_35), "Eigenheimförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "4e242cca-d8b5-4006-a26e-5a013cb04b96"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_36), "Eigenheimförderung (zweite Wohneinheit)"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "42d9207e-245b-4f9d-aca8-daa6f5aa7d7d"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_37), "Reihenhäuser"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "217EBAB5-0AED-4F63-A40F-2D9B5B4C28DF"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_38), "Kauf von Eigentumswohnungen oder Eigenheimen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "50354209-8f05-41da-b783-e791317c6fe1"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_39), "Fertigstellungsdarlehen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "19f0d745-d4a5-4a1f-9d65-85ba7674da44"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_40), "Reihenhäuser/Doppelhäuser im Mietkauf"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "af913847-0119-4991-8ece-57964b16c350"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_42), "Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "b737cda1-2554-4b60-8b55-afd2117af323"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_41), "Eigentumswohnungen (Variante Zinsenzuschuss)"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "c2ef3097-8803-47a2-8f2a-171f7acd327a"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_46), "Wärmepumpe, Solaranlage, Fern-/Nahwärme, Entsorgung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "b732c3a8-d7de-4edc-8a63-9a87210bde51"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_47), "Heizungen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "0B36069B-562A-462A-8A62-E2F3AA72153D"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_43), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "1fed459e-12f9-4dd1-8520-dd3a33d2d8a3"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_44), "Einbau Alarmanlage"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "5a03fc1f-050e-43bb-aa58-56ab099bdcce"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_45), "Miet(kauf)wohnungen, Eigentumswohnungen, Wohnheime"));

            //STICHTAG 6
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "F822012D-437C-4F56-93DB-9358D6DF6C1B"), Bundesland.Oberoesterreich, typeof(Oberoesterreich.Bll.Stichtage.FoerderStichtag_6)));
            sd.Add(new VorlageDefinition(new System.Guid(
                "591ec512-250b-48af-ba76-7a9bfc7a7a01"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_35), "Eigenheimförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "4e242cca-d8b5-4006-a26e-5a013cb04b96"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_36), "Eigenheimförderung (zweite Wohneinheit)"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "42d9207e-245b-4f9d-aca8-daa6f5aa7d7d"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_37), "Reihenhäuser"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "217EBAB5-0AED-4F63-A40F-2D9B5B4C28DF"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_38), "Kauf von Eigentumswohnungen oder Eigenheimen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "50354209-8f05-41da-b783-e791317c6fe1"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_39), "Fertigstellungsdarlehen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "19f0d745-d4a5-4a1f-9d65-85ba7674da44"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_40), "Reihenhäuser/Doppelhäuser im Mietkauf"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "af913847-0119-4991-8ece-57964b16c350"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_42), "Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "b737cda1-2554-4b60-8b55-afd2117af323"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_41), "Eigentumswohnungen (Variante Zinsenzuschuss)"));
            
            // 355915ea is written in upper case in Stichtag 5 and in lower case here. Both parse
            // to the same Guid with FoerderVorlage_34, and GetVorlageById resolves it through
            // Stichtag 6, the earlier of the two.
            sd.Add(new VorlageDefinition(new System.Guid(
                "355915ea-3bab-11de-8edb-bf8e56d89593"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_34), "Wärmepumpe, Solaranlage, Fern-/Nahwärme, Entsorgung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "0B36069B-562A-462A-8A62-E2F3AA72153D"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_43), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "1fed459e-12f9-4dd1-8520-dd3a33d2d8a3"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_44), "Einbau Alarmanlage"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "5a03fc1f-050e-43bb-aa58-56ab099bdcce"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_45), "Miet(kauf)wohnungen, Eigentumswohnungen, Wohnheime"));

            //STICHTAG 5
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "1ae72f40-2f20-11de-b258-99cc56d89593"), Bundesland.Oberoesterreich, typeof(Oberoesterreich.Bll.Stichtage.FoerderStichtag_5)));
            // Stichtag 5 gives every entry a fresh Guid except the energy entry, shared with
            // Stichtag 6, and the cross-region Sanierungsscheck.
            sd.Add(new VorlageDefinition(new System.Guid(
                "963d6022-2f1d-11de-8aea-61bb56d89593"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_26), "Eigenheimförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "FAC59CBE-2F20-11DE-96A9-EBD356D89593"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_27), "Eigenheimförderung (zweite Wohneinheit)"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "0A0401D4-2F21-11DE-8664-33D456D89593"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_28), "Reihenhäuser"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "68F2D418-2F21-11DE-BA35-BE4F55D89593"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_29), "Kauf von Eigentumswohnungen oder Eigenheimen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "c2abfe58-2f21-11de-917a-df5355d89593"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_30), "Fertigstellungsdarlehen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "37a63fca-2f22-11de-bf79-cb5655d89593"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_31), "Reihenhäuser/Doppelhäuser im Mietkauf"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "9ba3f058-2f22-11de-a48b-135a55d89593"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_32), "Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "465d6c68-2f23-11de-9eb0-825f55d89593"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_33), "Eigentumswohnungen (Variante Zinsenzuschuss)"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "355915EA-3BAB-11DE-8EDB-BF8E56D89593"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_34), "Wärmepumpe, Solaranlage, Fern-/Nahwärme, Entsorgung"));
            
            // Another occurrence of the cross-region Sanierungsscheck id. It contributes an object
            // to Oberoesterreich Stichtag 5 graphs but not to GetVorlageById results.
            sd.Add(new VorlageDefinition(new System.Guid(
                "3470909E-25A9-11DE-A161-6C9856D89593"), typeof(Oesterreich.Bll.Vorlagen.FV_090414_ThermischeSanierung), "Thermische Sanierung privater Wohnbau (Sanierungsscheck)"));

            //STICHTAG 4
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "4ab06951-9c0a-4fe8-892e-d3af293de9a8"), Bundesland.Oberoesterreich, typeof(Oberoesterreich.Bll.Stichtage.FoerderStichtag_4)));
            // Within this block Stichtag 4 shares no Guid with another Stichtag, so each of its
            // eight ids resolves by building this Stichtag.
            sd.Add(new VorlageDefinition(new System.Guid(
                "679b55a1-20c6-44a6-9c1c-c1578d9af6ce"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_17), "Eigenheimförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "91541112-0f87-407b-9b3a-05d4e9ec7f8b"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_18), "Eigenheimförderung (zweite Wohneinheit)"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "1a094211-0ffc-4e77-8364-f397e12115ca"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_19), "Reihenhäuser"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "c049689c-98bc-4bb1-ad46-700aa1320483"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_20), "Kauf von Eigentumswohnungen oder Eigenheimen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "d97b76a2-cd9e-4ee3-9e74-1844bd62e0b0"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_21), "Fertigstellungsdarlehen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "e927520e-11af-435d-af15-6530d3440857"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_22), "Reihenhäuser/Doppelhäuser im Mietkauf"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "4fb8af9f-ca5e-40f7-bff5-5173ff38cd9f"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_23), "Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "669a6a41-cb13-43b0-87b9-3cf06f1b9b42"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_24), "Eigentumswohnungen, Variante Zinsenzuschuss"));
            
            //STICHTAG 3
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "EED6B05F-5F8B-45B0-ACF5-D3DD1C8A8D5B"), Bundesland.Oberoesterreich, typeof(Oberoesterreich.Bll.Stichtage.FoerderStichtag_3)));
            // Stichtage 3, 2 and 1 each use FoerderVorlage_5, _4, _6 and _8, but register each
            // under a different Guid per Stichtag, so the same class appears with three distinct
            // ids.
            sd.Add(new VorlageDefinition(new System.Guid(
                "687341d2-68a5-4a89-a34b-07916826cf7f"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_13), "Eigenheimförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "128ca2d4-299a-443e-a3d3-ba2670021b00"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_14), "Eigenheimförderung (zweite Wohneinheit)"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "51ae56ed-948b-4005-af0f-3f3ae4d4c53f"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_5), "Neubauförderung Eigentumswohnung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "57afa020-0a73-4522-b181-adc040370410"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_15), "Eigenheimförderung als Teil einer Gesamtanlage"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "e920ef8a-51b0-4759-a4cf-35d76da0d9f4"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_4), "Kauf von Eigentumswohnungen oder Eigenheimen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "450d83db-7a1e-4b74-8867-364424788aae"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_6), "Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "a5180d32-5a7a-4b8c-86a2-184c4b509264"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_16), "Eigenheim als Teil einer Gesamtanlage im Mietkauf"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "907a962e-ffcb-4087-89e9-1d6e0792ba60"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_8), "Fertigstellungsdarlehen"));

            //Stichtag 2
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "81BD718A-E32F-4544-9D24-9FC1DAA58A5B"), Bundesland.Oberoesterreich, typeof(Oberoesterreich.Bll.Stichtage.FoerderStichtag_2)));
            // Stichtag 2 follows Stichtag 3 description for description, with different Guids
            // throughout and different types for four entries (_9 to _12 instead of _13 to _16).
            sd.Add(new VorlageDefinition(new System.Guid(
                "7b2f8825-0fff-429e-8179-6325a1e3b115"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_9), "Eigenheimförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ec882260-38f5-4209-946d-3300e5796681"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_10), "Eigenheimförderung (zweite Wohneinheit)"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "a8c642e8-154d-47c8-85b2-63174fc72bc7"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_5), "Neubauförderung Eigentumswohnung"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "7da2028f-c04f-410a-8bf2-0e31b84b262a"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_11), "Eigenheimförderung als Teil einer Gesamtanlage"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "67a5ab05-5850-454d-86a9-52bacfc31cee"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_4), "Kauf von Eigentumswohnungen oder Eigenheimen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "cbc2f94a-6e6a-479e-a2a1-74a7143adf7f"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_6), "Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "339f6ad8-8ab6-41f3-8a4f-9aa9a9bb8e7e"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_12), "Eigenheim als Teil einer Gesamtanlage im Mietkauf"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "4879f6ab-28c2-4b40-aa39-92c4bb997b3e"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_8), "Fertigstellungsdarlehen"));

            //STICHTAG 1
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "DBA75BCF-4827-4781-B561-3766DDC73209"), Bundesland.Oberoesterreich, typeof(Oberoesterreich.Bll.Stichtage.FoerderStichtag_1)));
            // Stichtag 1 closes the Oberoesterreich block and uses types FoerderVorlage_1 to _8,
            // each once, with Guids found nowhere else in the block.
            sd.Add(new VorlageDefinition(new System.Guid(
                "f643d13f-45d2-443d-a3a4-6a90c98797ef"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_1), "Eigenheimförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "81247963-9c15-43b7-89b2-2567a6256d77"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_2), "Eigenheimförderung (zweite Wohneinheit )"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "52C74A5A-A3DF-4FD3-8390-9203429497C9"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_5), "Neubauförderung Eigentumswohnung"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "81bd5813-8713-4de0-834b-e75ea5fa6cbe"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_3), "Eigenheimförderung als Teil einer Gesamtanlage"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "35a61d63-4f62-4879-b2f2-5bb8be4ee08b"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_4), "Kauf von Eigentumswohnungen oder Eigenheimen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "5374c8ec-e3d4-47e9-8d8f-4d51bc84d06c"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_6), "Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "adc9315d-93ab-42f6-a174-6c6052c7c94a"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_7), "Eigenheim als Teil einer Gesamtanlage im Mietkauf"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "d29a6237-2c42-44fc-9218-c8422b70cbd7"), typeof(Oberoesterreich.Bll.Vorlagen.FoerderVorlage_8), "Fertigstellungsdarlehen"));

            #endregion

            #region Syverex

            //STICHTAG 5
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "2397E20A-9674-448F-9F86-3C5CCF191275"), Bundesland.Syverex, typeof(Syverex.Bll.Stichtage.FoerderStichtag_5)));
            // Syverex Stichtag 5 registers fifteen Vorlagen, more than any other Stichtag here, so
            // requesting it through the indexer is the most expensive single build.
            sd.Add(new VorlageDefinition(new System.Guid(
                "3b3d6e68-c9b1-4aa3-ad84-13c9f4a9020f"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_33), "Biomasseheizung"));

            // Mixed-case Guid text. It parses like any other id.
            sd.Add(new VorlageDefinition(new System.Guid(
                "2fEefB5D-F6C5-4E5B-A5E1-605EF32B0586"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_32), "Dachgeschoßausbau"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "798958b0-9ec4-445c-bcc8-b75effa9ca18"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_34), "Errichtung eines Eigenheimes auf Pachtgrund"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "708ae78d-11f4-490c-9d9d-eda21cbab9e2"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_35), "Errichtung eines Eigenheims bzw. Reihenhauses"));
            
            // Stichtag 4 reuses 2b17fea3 with FoerderVorlage_26 instead of _31. GetVorlageById
            // meets Stichtag 5 first and returns a FoerderVorlage_31.
            sd.Add(new VorlageDefinition(new System.Guid(
                "2b17fea3-0cf0-4a90-8d84-5ba4dcb0d1ed"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_31), "Errichtung eines Kleingartenwohnhauses"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ecfac779-0551-4441-b47a-3fef4de99998"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_36), "Neubau-Ökoförderung für Kleingartenwohnhäuser und Eigenheime"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "c7252f57-3bc2-48fa-a285-ef96aedce027"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_37), "Wohnungsverbesserung: Austausch von Gasdurchlauferhitzern"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "40b22409-6c5d-40d6-97ee-2436ffa4402d"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_38), "Wohnungsverbesserung: Behindertengerechter Umbau"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "d84d9235-217b-4a54-88f9-086ddfe03a66"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_39), "Wohnungsverbesserung: Einbruchshemmende Eingangstüren"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "a158c16e-b6c6-4062-84b0-af1aa9903797"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_40), "Wohnungsverbesserung: Gasheizungen"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "dd28df7e-c534-439d-b303-83ddbcc03981"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_41), "Wohnungsverbesserung: Innenausbau von Dachgeschoßen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "081c1239-e010-4c00-b95f-c207d7cf200a"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_42), "Wohnungsverbesserung: Sanitärinstallation in Wohnungen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "2dc2c3a2-15ca-497c-96d9-819f702a15fc"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_43), "Wohnungsverbesserung: Schall- und Wärmeschutzfenster"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "690fdf22-7b08-40ef-8219-145d520670e2"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_44), "Wohnungsverbesserung: Sonstige Installationen und Nebenarbeiten"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "2dbd4fe1-26f0-47b8-bdb4-837d7a356041"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_45), "Wohnungsverbesserung: Umfassende thermisch-energetische Sanierung"));
            
            //STICHTAG 4
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "4B9850EA-4077-4908-A233-D4713B867CA6"), Bundesland.Syverex, typeof(Syverex.Bll.Stichtage.FoerderStichtag_4)));
            // Syverex Stichtage 4 and 3 share three ids with the same types (a92b0060, 1e626051,
            // 1CD5B988). The remaining Stichtag 4 entries have Guids of their own, apart from
            // 2b17fea3, which is shared with Stichtag 5.
            sd.Add(new VorlageDefinition(new System.Guid(
                "48F977F1-D8FE-4060-9F26-23683336FD66"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_24), "Errichtung eines Eigenheims bzw. Reihenhauses"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "e6aeb3e8-8993-4487-b4b3-8ad490ccb2e5"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_25), "Dachgeschossausbau"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "2b17fea3-0cf0-4a90-8d84-5ba4dcb0d1ed"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_26), "Errichtung eines Kleingartenwohnhauses"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "1f971ebe-754a-423a-ac7c-f78df824729b"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_27), "Errichtung eines Eigenheimes auf Pachtgrund"));

            // a92b0060 with FoerderVorlage_19 also appears in Stichtag 3, so lookups of the id
            // resolve through this Stichtag.
            sd.Add(new VorlageDefinition(new System.Guid(
                "a92b0060-2fed-11de-87e0-3fe255d89593"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_19), "Errichtung einer Eigentumswohnung"));

            // 1e626051 appears in Stichtage 4, 3 and 2: with FoerderVorlage_21 in the first two
            // and FoerderVorlage_11 in Stichtag 2. GetVorlageById resolves it through Stichtag 4
            // and returns a FoerderVorlage_21.
            sd.Add(new VorlageDefinition(new System.Guid(
                "1e626051-bda2-4ed1-adde-227c31ee7990"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_21), "Sanierung von Eigenheimen und Kleingartenwohnhäusern"));
            
            // 1CD5B988 with FoerderVorlage_20 is repeated in Stichtag 3 in the same form.
            sd.Add(new VorlageDefinition(new System.Guid(
                "1CD5B988-2FFD-11DE-8B52-668F56D89593"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_20), "Sanierung von Wohnungen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "60aefd35-4d69-4aa0-83a2-88d9402b7786"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_30), "THEWOSAN-Förderung für Kleingartenwohnhäuser und Eigenheime (Ein- und Zweifamilienhäuser)"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "645ba063-1c00-4a7c-9ab7-b626e02bba7d"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_28), "Neubau-Ökoförderung für Kleingartenwohnhäuser und Eigenheime"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "8f77e532-adc0-4912-aa2d-9706b99aca01"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_29), "Biomasseheizung"));

            //STICHTAG 3
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "3BF48B9E-2DB6-11DE-9570-47CD56D89593"), Bundesland.Syverex, typeof(Syverex.Bll.Stichtage.FoerderStichtag_3)));
            // Stichtag 3 matches Stichtag 4 in its description list except that it lacks
            // Biomasseheizung and ends with the cross-region Sanierungsscheck.
            sd.Add(new VorlageDefinition(new System.Guid(
                "e60af2b4-2daa-11de-a49e-346256d89593"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_15), "Errichtung eines Eigenheims bzw. Reihenhauses"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "a31f5fa6-2e65-11de-b6b3-ddd456d89593"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_16), "Dachgeschossausbau"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "e2e1af76-2e66-11de-89f8-6b5755d89593"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_17), "Errichtung eines Kleingartenwohnhauses"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "143e4b0e-33c8-11de-b5b4-6dc256d89593"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_23), "Errichtung eines Eigenheimes auf Pachtgrund"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "a92b0060-2fed-11de-87e0-3fe255d89593"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_19), "Errichtung einer Eigentumswohnung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "1e626051-bda2-4ed1-adde-227c31ee7990"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_21), "Sanierung von Eigenheimen und Kleingartenwohnhäusern"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "1CD5B988-2FFD-11DE-8B52-668F56D89593"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_20), "Sanierung von Wohnungen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "9bb30ef2-3301-11de-8238-49e655d89593"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_22), "THEWOSAN-Förderung für Kleingartenwohnhäuser und Eigenheime (Ein- und Zweifamilienhäuser)"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "6e5f0d16-2fcd-11de-93ca-0a7756d89593"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_18), "Neubau-Ökoförderung für Kleingartenwohnhäuser und Eigenheime"));

            // Shared Sanierungsscheck id again. Only Syverex Stichtag 3 graphs receive this copy.
            sd.Add(new VorlageDefinition(new System.Guid(
                "3470909E-25A9-11DE-A161-6C9856D89593"), typeof(Oesterreich.Bll.Vorlagen.FV_090414_ThermischeSanierung), "Thermische Sanierung privater Wohnbau (Sanierungsscheck)"));
            
            //STICHTAG 2
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "67316a0b-b25a-4f3d-b731-a25e2e1c121f"), Bundesland.Syverex, typeof(Syverex.Bll.Stichtage.FoerderStichtag_2)));
            // Stichtag 2 shares only 1e626051 with other Syverex Stichtage. Stichtag 1 below
            // shares none.
            sd.Add(new VorlageDefinition(new System.Guid(
                "5071267A-04BB-4A0E-874F-5F71A37BBB4F"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_7), "Errichtung eines Eigenheims"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "99306d13-1527-42db-a0be-7b20dcfe4eb5"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_8), "Dachgeschossausbau"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "85fc0236-22e8-428e-99ab-4ed8b7c66963"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_9), "Errichtung eines Kleingartenwohnhauses"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ba4604f7-f807-48b2-8969-9322167a6830"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_10), "Errichtung einer Eigentumswohnung"));

            // Here the shared 1e626051 maps to FoerderVorlage_11. That instance is created only
            // when Stichtag 2 itself is requested, by its Id or through GetStichtagByBundesland.
            sd.Add(new VorlageDefinition(new System.Guid(
                "1e626051-bda2-4ed1-adde-227c31ee7990"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_11), "Sanierung von Eigenheimen und Kleingartenwohnhäusern"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "de25d394-8ccf-4335-8d30-7af8718be18c"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_12), "Sanierung von Wohnungen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "60620c33-dd44-4c65-884f-3412bedbf2c8"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_13), "THEWOSAN-Förderung für Kleingartenwohnhäuser und Eigenheime (Ein- und Zweifamilienhäuser)"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "53BD2292-3C92-415F-980A-28191BF8360F"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_14), "Neubau-Ökoförderung für Kleingartenwohnhäuser und Eigenheime"));

            //STICHTAG 1
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "65ca5def-a445-429e-bb44-f6bd19faa218"), Bundesland.Syverex, typeof(Syverex.Bll.Stichtage.FoerderStichtag_1)));
            // Syverex Stichtag 1 has six Vorlagen with types FoerderVorlage_1 to _6, each under
            // its own Guid.
            sd.Add(new VorlageDefinition(new System.Guid(
                "B6671F2B-88B7-43D1-9E15-A4744F393513"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_1), "Errichtung eines Eigenheims"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "e90d1dc4-478c-4606-9e35-382bf9271d99"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_2), "Dachbodenausbau"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "2DB2434F-5010-4E46-962A-C07882B69016"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_3), "Errichtung eines Kleingartenwohnhauses"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "D5EDCF88-F09D-4FB3-982F-2EBB5C383671"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_4), "Errichtung einer Eigentumswohnung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "3650FEE4-197E-45BA-8138-22F53A57A2F4"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_5), "Sanierung von Eigenheimen und Kleingartenwohnhäusern"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "2b9ae87d-aff1-42c8-bee9-52622f927f6f"), typeof(Syverex.Bll.Vorlagen.FoerderVorlage_6), "Sanierung von Wohnungen"));

            #endregion

            #region Brimetro

            //STICHTAG 8
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "CA484945-1E2C-48C9-9D3F-FFBF4950E663"), Bundesland.Brimetro, typeof(Brimetro.Bll.Stichtage.FoerderStichtag_8)));
            // Brimetro Stichtage 8 and 7 share the Kaufen and Energie ids with identical types.
            // Neubau, Wohnbeihilfe and Sanierung differ in both Guid and type.
            sd.Add(new VorlageDefinition(new System.Guid(
                "90b799d0-ceb1-46ad-bb5e-8863ca8c679f"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_33), "Neubau"));

            // 6b405fe5 with FoerderVorlage_30 is repeated in Stichtag 7, and lookups resolve here.
            sd.Add(new VorlageDefinition(new System.Guid(
                "6b405fe5-fe8b-4e4a-89ee-d50a20c6c50e"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_30), "Kaufen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "cb0f0021-678f-49be-bc9d-e79ad3c3a79b"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_35), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "33a44000-e537-416a-9bb8-96ca42157335"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_34), "Sanierung"));

            // e0ecfe22 with FoerderVorlage_32 is likewise repeated in Stichtag 7.
            sd.Add(new VorlageDefinition(new System.Guid(
                "e0ecfe22-57f2-492b-a915-da6a6d5490b8"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_32), "Energie"));

            //STICHTAG 7
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "3044e68e-6175-444c-9bad-9aadcc797425"), Bundesland.Brimetro, typeof(Brimetro.Bll.Stichtage.FoerderStichtag_7)));
            sd.Add(new VorlageDefinition(new System.Guid(
                "8dc36203-1379-48cd-8afb-8c4616fdae84"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_29), "Neubau"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "6b405fe5-fe8b-4e4a-89ee-d50a20c6c50e"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_30), "Kaufen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ae379aed-0f57-43b1-8ee0-687f252f539c"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_31), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ffb86aad-8a96-4f6a-95d9-4bce52f01f39"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_28), "Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "e0ecfe22-57f2-492b-a915-da6a6d5490b8"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_32), "Energie"));

            //STICHTAG 6
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "a640eeed-f993-40ab-8c1c-e967d7ee81d0"), Bundesland.Brimetro, typeof(Brimetro.Bll.Stichtage.FoerderStichtag_6)));
            // Stichtage 6 and 5 share Neubauförderung / Kaufen, Wohnungserweiterung, Ein-, Zu-,
            // und Umbauten and Energie with the same types. Wohnbeihilfe and Wohnhaussanierung
            // differ between them.
            sd.Add(new VorlageDefinition(new System.Guid(
                "E39CCE5C-299B-11DE-967F-2F4F56D89593"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_21), "Neubauförderung / Kaufen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "F9402313-1F04-4D92-B665-ABE7690A467D"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_26), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "47901648-2a7e-11de-a321-057b55d89593"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_23), "Wohnungserweiterung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ba11b28a-2a8d-11de-94dd-b5fc55d89593"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_24), "Ein-, Zu-, und Umbauten"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "FC388FA9-F2DC-4D1F-9B75-E5A94A9B70C5"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_27), "Wohnhaussanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "F2016F28-2B1E-11DE-A0C9-A7CE55D89593"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_25), "Energie"));

            //STICHTAG 5
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "7a969874-28f7-11de-a66f-a58755d89593"), Bundesland.Brimetro, typeof(Brimetro.Bll.Stichtage.FoerderStichtag_5)));
            sd.Add(new VorlageDefinition(new System.Guid(
                "E39CCE5C-299B-11DE-967F-2F4F56D89593"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_21), "Neubauförderung / Kaufen"));

            // 6d97fa6e is used again in Stichtag 4, but with FoerderVorlage_17. GetVorlageById
            // finds it in Stichtag 5 first and returns the FoerderVorlage_22 instance.
            sd.Add(new VorlageDefinition(new System.Guid(
                "6d97fa6e-7275-411b-a538-e82ff3981f28"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_22), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "47901648-2a7e-11de-a321-057b55d89593"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_23), "Wohnungserweiterung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ba11b28a-2a8d-11de-94dd-b5fc55d89593"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_24), "Ein-, Zu-, und Umbauten"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "F95B578A-28F7-11DE-83C4-358C55D89593"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_20), "Wohnhaussanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "F2016F28-2B1E-11DE-A0C9-A7CE55D89593"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_25), "Energie"));
            
            // Cross-region Sanierungsscheck id, present only in Brimetro Stichtag 5 within this
            // block.
            sd.Add(new VorlageDefinition(new System.Guid(
                "3470909E-25A9-11DE-A161-6C9856D89593"), typeof(Oesterreich.Bll.Vorlagen.FV_090414_ThermischeSanierung), "Thermische Sanierung privater Wohnbau (Sanierungsscheck)"));

            //STICHTAG 4
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "b63e95b8-ec6c-4506-900b-5fe225801bf4"), Bundesland.Brimetro, typeof(Brimetro.Bll.Stichtage.FoerderStichtag_4)));
            // Stichtage 4 and 3 share the Wohnungserweiterung and Ein-, Zu-, und Umbauten Guids,
            // but with different types: _18 and _19 here, _12 and _13 in Stichtag 3. Lookups of
            // these two ids return the Stichtag 4 types.
            sd.Add(new VorlageDefinition(new System.Guid(
                "1c0d1cb8-5666-490c-a265-b4391e4f886f"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_15), "Neubauförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "6d97fa6e-7275-411b-a538-e82ff3981f28"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_17), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "035e3dde-a514-4ac2-9142-97387fc3bd90"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_18), "Wohnungserweiterung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "05e51f31-fc8b-4de3-a1fe-58b1b621cc07"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_19), "Ein-, Zu-, und Umbauten"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "18AC8327-E921-4D3C-8FF3-9EF4C855C4D0"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_16), "Wohnhaussanierung"));

            //STICHTAG 3
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "39218a58-3fe6-4175-8ef9-a2fd42176f84"), Bundesland.Brimetro, typeof(Brimetro.Bll.Stichtage.FoerderStichtag_3)));
            sd.Add(new VorlageDefinition(new System.Guid(
                "4133A022-D4FD-45AE-9120-BCB990ACC04C"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_10), "Neubauförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "113f9061-46e6-410c-85c1-ed125b222dbe"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_11), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "035e3dde-a514-4ac2-9142-97387fc3bd90"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_12), "Wohnungserweiterung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "05e51f31-fc8b-4de3-a1fe-58b1b621cc07"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_13), "Ein-, Zu-, und Umbauten"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ABA94F09-21BD-44D6-8185-91797BB745AB"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_14), "Wohnhaussanierung"));

            //STICHTAG 2
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "1e81f734-17f6-41ba-8423-0a92e53b269f"), Bundesland.Brimetro, typeof(Brimetro.Bll.Stichtage.FoerderStichtag_2)));
            // Stichtag 2 uses Guids of its own for all five entries, so none of them is shadowed
            // by an earlier Stichtag.
            sd.Add(new VorlageDefinition(new System.Guid(
                "7123AD86-6AC8-481A-978D-843D7B7A91D9"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_6), "Neubauförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "39fb0706-f3f9-459f-b925-9ed5e402bbf8"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_5), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "57b52050-73ea-4713-b56e-d5e84dd5a552"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_7), "Wohnungserweiterung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "2bdfefcc-2d50-44dc-9d10-f81c4b3a1b41"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_8), "Ein-, Zu-, und Umbauten"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "979cc547-3c6c-43a3-a90d-064a3e4f05a6"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_9), "Wohnhaussanierung"));

            //STICHTAG 1
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "bf69ac40-fe62-4e42-84c9-5d40075b3e66"), Bundesland.Brimetro, typeof(Brimetro.Bll.Stichtage.FoerderStichtag_1)));
            // Stichtag 1 registers four Vorlagen, the fewest in the Brimetro block.
            sd.Add(new VorlageDefinition(new System.Guid(
                "380D98A8-1F40-42CF-A5EA-1BDF31F9DFC9"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_1), "Neubauförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "04ba520e-485f-448f-92cd-e5864465a0fd"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_2), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "6ad6003b-548b-48a0-a657-d41cd4bb9797"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_3), "Wohnungserweiterung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "65bc0155-0595-4f06-8aa1-05eda8ad3220"), typeof(Brimetro.Bll.Vorlagen.FoerderVorlage_4), "Ein-, Zu- und Umbauten"));

            #endregion

            #region Niederoesterreich

            //STICHTAG 8.
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "b1904fef-64ed-4aee-b1a6-6319f9ce592b"), Bundesland.Niederoesterreich, typeof(Niederoesterreich.Bll.Stichtage.FoerderStichtag_8)));
            // E5626812 maps to FoerderVorlage_34 here but to FoerderVorlage_27 in Stichtage 7 and
            // 6. GetVorlageById reaches Stichtag 8 first and returns a FoerderVorlage_34.
            sd.Add(new VorlageDefinition(new System.Guid(
                "E5626812-753F-4619-81B8-17746009514F"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_34), "Errichtung Eigenheim"));
            
            // 81DD11A5 with FoerderVorlage_29 stands unchanged in Stichtage 8, 7 and 6.
            sd.Add(new VorlageDefinition(new System.Guid(
                "81DD11A5-AD3E-4AD4-8DAA-9A6692432E44"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_29), "Wohnzuschuss"));

            // Eigenheimsanierung has a different Guid and type in every Niederoesterreich Stichtag
            // from 8 down to 2, so no lookup of it crosses Stichtage.
            sd.Add(new VorlageDefinition(new System.Guid(
                "a51a97bb-d757-4afc-9738-4f780e8ae75f"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_35), "Eigenheimsanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "66729446-36EB-4512-9C61-0FFF045D18CB"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_31), "Wohnbeihilfe"));
            
            // Wohnzuschuss Modell 2009 uses three ids in this block: 6d9f2101 with _36 here,
            // 964D9616 with _30 in Stichtage 7 and 6, and 82e14c99 with _22 in Stichtage 5 and 4.
            sd.Add(new VorlageDefinition(new System.Guid(
                "6d9f2101-f6c5-4569-b2e2-95da27fc9079"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_36), "Wohnzuschuss Modell 2009"));
            
            // b19a743f with FoerderVorlage_32 recurs in Stichtage 7 and 6. Stichtage 5 and 4 use
            // 1863c452 with FoerderVorlage_24 for the same description.
            sd.Add(new VorlageDefinition(new System.Guid(
                "b19a743f-162a-4575-a257-74c6fedd11f2"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_32), "Grundwasserschaden"));

            //STICHTAG 7
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "98aa1569-bef6-4352-bbe2-c57025954924"), Bundesland.Niederoesterreich, typeof(Niederoesterreich.Bll.Stichtage.FoerderStichtag_7)));
            // Stichtag 7 differs from Stichtag 8 in three entries: Errichtung Eigenheim (type
            // only), Eigenheimsanierung and Wohnzuschuss Modell 2009.
            sd.Add(new VorlageDefinition(new System.Guid(
                "E5626812-753F-4619-81B8-17746009514F"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_27), "Errichtung Eigenheim"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "81DD11A5-AD3E-4AD4-8DAA-9A6692432E44"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_29), "Wohnzuschuss"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "E98CF261-728D-45B9-AE51-22DDD4FEB112"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_33), "Eigenheimsanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "66729446-36EB-4512-9C61-0FFF045D18CB"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_31), "Wohnbeihilfe"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "964D9616-9931-4E67-A585-C07203B02DD5"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_30), "Wohnzuschuss Modell 2009"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "b19a743f-162a-4575-a257-74c6fedd11f2"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_32), "Grundwasserschaden"));

            //STICHTAG 6
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "86e19f0c-9084-450b-aea2-7f8283d4d2d0"), Bundesland.Niederoesterreich, typeof(Niederoesterreich.Bll.Stichtage.FoerderStichtag_6)));
            // Stichtag 6 adds Sicheres Wohnen and Wohnstarthilfe für Jungbürger to the Stichtag 7
            // set and uses a different Eigenheimsanierung entry.
            sd.Add(new VorlageDefinition(new System.Guid(
                "E5626812-753F-4619-81B8-17746009514F"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_27), "Errichtung Eigenheim"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "81DD11A5-AD3E-4AD4-8DAA-9A6692432E44"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_29), "Wohnzuschuss"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "da4d9e58-582b-4cc6-8628-e712269c5744"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_28), "Eigenheimsanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "66729446-36EB-4512-9C61-0FFF045D18CB"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_31), "Wohnbeihilfe"));

            // 21134a85 has FoerderVorlage_26 here but FoerderVorlage_21 in Stichtage 5 and 4.
            // GetVorlageById resolves it through Stichtag 6 and returns the _26 type.
            sd.Add(new VorlageDefinition(new System.Guid(
                "21134a85-5402-4bed-b708-9fc39e381bde"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_26), "Sicheres Wohnen"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "964D9616-9931-4E67-A585-C07203B02DD5"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_30), "Wohnzuschuss Modell 2009"));
            
            // 63e3ca6e with FoerderVorlage_23 is registered in Stichtage 6, 5 and 4 with the same
            // type.
            sd.Add(new VorlageDefinition(new System.Guid(
                "63e3ca6e-89e9-4283-8c90-720ea75561fd"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_23), "Wohnstarthilfe für Jungbürger"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "b19a743f-162a-4575-a257-74c6fedd11f2"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_32), "Grundwasserschaden"));

            //STICHTAG 5
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "65da9e68-c75c-4787-811c-3b7dc6bc2f38"), Bundesland.Niederoesterreich, typeof(Niederoesterreich.Bll.Stichtage.FoerderStichtag_5)));
            // Stichtage 5 and 4 share all ids and types except Eigenheimsanierung (1B412CF6 with
            // _25 here, 2F08EDCC with _16 in Stichtag 4).
            sd.Add(new VorlageDefinition(new System.Guid(
                "cc2897a3-d735-4580-8d93-44b1b7fe8c52"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_15), "Wohnbauförderung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "7d35f142-8300-4837-b8f0-7f7cd511c156"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_17), "Wohnzuschuss"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "1B412CF6-4003-42DC-90DE-DE0E19CFF6B0"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_25), "Eigenheimsanierung"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "d6664668-5e49-4ab6-84cd-ad86dac52126"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_18), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "f096c73c-a918-4774-9135-971cc2bbd6b3"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_19), "Heizungsanlagen mit fester Biomasse oder Fernwärmeanschluss"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "117e70da-1e31-4fc2-b357-35d9c787400b"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_20), "Solar-, Wärmepumpen- und Photovoltaikanlagen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "21134a85-5402-4bed-b708-9fc39e381bde"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_21), "Sicheres Wohnen"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "82e14c99-ca39-462c-a21b-73a3fb9772f9"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_22), "Wohnzuschuss Modell 2009"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "63e3ca6e-89e9-4283-8c90-720ea75561fd"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_23), "Wohnstarthilfe für Jungbürger"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "1863c452-b8b6-42f3-8e58-26581cd3d99f"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_24), "Grundwasserschaden"));

            // DFA69075 with FoerderVorlage_10 is registered in Stichtage 5, 4, 3 and 2. Stichtag 5
            // comes first, so lookups of this id build Stichtag 5.
            sd.Add(new VorlageDefinition(new System.Guid(
                "DFA69075-1FB0-4DC9-90C4-E0F89EAD823D"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_10), "Arbeiterkammerzuschuss für Darlehen"));
            //STICHTAG 4
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "6aa991e2-9ed3-4f6f-87c2-8a41ef4f3c61"), Bundesland.Niederoesterreich, typeof(Niederoesterreich.Bll.Stichtage.FoerderStichtag_4)));
            // Apart from Eigenheimsanierung, every id in Stichtag 4 was already registered in
            // Stichtage 5 or 6, so these copies appear only when Stichtag 4 is requested itself.
            sd.Add(new VorlageDefinition(new System.Guid(
                "cc2897a3-d735-4580-8d93-44b1b7fe8c52"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_15), "Wohnbauförderung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "7d35f142-8300-4837-b8f0-7f7cd511c156"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_17), "Wohnzuschuss"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "2F08EDCC-D618-4F05-99F7-851BC1F49740"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_16), "Eigenheimsanierung"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "d6664668-5e49-4ab6-84cd-ad86dac52126"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_18), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "f096c73c-a918-4774-9135-971cc2bbd6b3"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_19), "Heizungsanlagen mit fester Biomasse oder Fernwärmeanschluss"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "117e70da-1e31-4fc2-b357-35d9c787400b"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_20), "Solar-, Wärmepumpen- und Photovoltaikanlagen"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "21134a85-5402-4bed-b708-9fc39e381bde"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_21), "Sicheres Wohnen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "82e14c99-ca39-462c-a21b-73a3fb9772f9"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_22), "Wohnzuschuss Modell 2009"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "63e3ca6e-89e9-4283-8c90-720ea75561fd"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_23), "Wohnstarthilfe für Jungbürger"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "1863c452-b8b6-42f3-8e58-26581cd3d99f"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_24), "Grundwasserschaden"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "DFA69075-1FB0-4DC9-90C4-E0F89EAD823D"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_10), "Arbeiterkammerzuschuss für Darlehen"));

            //STICHTAG 3
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "36FE8C9A-8315-4867-8695-7D018A29E721"), Bundesland.Niederoesterreich, typeof(Niederoesterreich.Bll.Stichtage.FoerderStichtag_3)));
            // Mixed-case Guid text, as in several entries of this Stichtag. Parsing ignores case.
            sd.Add(new VorlageDefinition(new System.Guid(
                "FE36ED01-0F23-4e6f-AD83-FE211A9C0389"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_11), "Wohnbauförderung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "F8434D10-1305-11DE-A3FF-43A356D89593"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_14), "Wohnzuschuss"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "CA077389-C053-443a-B6D2-A3308F743D10"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_12), "Eigenheimsanierung"));

            // A0E805A3 with FoerderVorlage_9 is repeated in Stichtag 2 and resolves through this
            // Stichtag.
            sd.Add(new VorlageDefinition(new System.Guid(
                "A0E805A3-E519-48FB-A79C-482678C5B08A"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_9), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "DFA69075-1FB0-4DC9-90C4-E0F89EAD823D"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_10), "Arbeiterkammerzuschuss für Darlehen"));
            
            // Cross-region Sanierungsscheck id, present here only in Niederoesterreich Stichtag 3.
            sd.Add(new VorlageDefinition(new System.Guid(
                "3470909E-25A9-11DE-A161-6C9856D89593"), typeof(Oesterreich.Bll.Vorlagen.FV_090414_ThermischeSanierung), "Thermische Sanierung privater Wohnbau (Sanierungsscheck)"));

            //STICHTAG 2
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "F5048BA5-B8F9-4880-BAC0-CEB414105002"), Bundesland.Niederoesterreich, typeof(Niederoesterreich.Bll.Stichtage.FoerderStichtag_2)));
            // Stichtag 2 shares Wohnbeihilfe and Arbeiterkammerzuschuss ids with Stichtag 3 and
            // has new Guids for its first three entries.
            sd.Add(new VorlageDefinition(new System.Guid(
                "273F0EE7-C734-4487-8DFF-A94E3ECCF1BA"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_6), "Wohnbauförderung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "574AC442-B788-4A31-901E-33EF6955257D"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_7), "Wohnzuschuss"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "6AF5EF81-ADF4-4918-9DEF-745D2B1D0A26"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_8), "Eigenheimsanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "A0E805A3-E519-48FB-A79C-482678C5B08A"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_9), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "DFA69075-1FB0-4DC9-90C4-E0F89EAD823D"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_10), "Arbeiterkammerzuschuss für Darlehen"));

            //STICHTAG 1
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "2D67EE90-23DF-4519-9F08-A7C877EE678D"), Bundesland.Niederoesterreich, typeof(Niederoesterreich.Bll.Stichtage.FoerderStichtag_1)));
            // Stichtag 1 closes the block with types FoerderVorlage_1 to _5, each under its own
            // Guid.
            sd.Add(new VorlageDefinition(new System.Guid(
                "B3AC9201-5456-4AB5-9CAC-B10B19360B10"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_1), "Wohnbauförderung Neuerrichtung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "224D13AB-9308-4DA2-B0CC-791962CB56D7"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_2), "Wohnbauförderung Neuerrichtung Wohnung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "AD041F25-EFE9-43C9-BC11-13A2A6FBE1A0"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_3), "Superförderung"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "196A4892-8D92-4776-8636-2BAE53496760"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_4), "Wohnbeihilfe"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "623BD635-5F23-4E02-BAEA-E48616BACD8E"), typeof(Niederoesterreich.Bll.Vorlagen.FoerderVorlage_5), "Althaussanierung"));

            #endregion

            #region Sydano

            //STICHTAG 4
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "833AD6A2-352A-4CDE-9121-751D72AE1E88"), Bundesland.Sydano, typeof(Sydano.Bll.Stichtage.FoerderStichtag_4)));
            // a4d68090 with FoerderVorlage_4 is registered in Sydano Stichtage 4, 3 and 2, written
            // in different letter cases that parse to one value.
            sd.Add(new VorlageDefinition(new System.Guid(
                "a4d68090-6bc3-11de-a966-27ba56d89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_4), "Neubau"));

            // Stichtag 4 gives Sanierung and Umfassende Sanierung new Guids and types (_14, _15).
            // Stichtage 3 and 2 share c8e6e600 with _5 and D0C5E678 with _6.
            sd.Add(new VorlageDefinition(new System.Guid(
                "7337550e-4e57-4497-96d1-2c49bef3c390"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_14), "Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "9733FFAF-AC7E-4DD9-8D5D-C1311F8A91A5"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_15), "Umfassende Sanierung"));

            // D7AE333C, DD2E9AFE and F8BE6240, with types _7, _8 and _9, are identical across
            // Stichtage 4, 3 and 2, so lookups of all three resolve through Stichtag 4.
            sd.Add(new VorlageDefinition(new System.Guid(
                "D7AE333C-6BC3-11DE-A3F1-08BC56D89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_7), "Eigenheim Althausankauf"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "DD2E9AFE-6BC3-11DE-82BB-3FBC56D89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_8), "Eigenheim Alarmanlage"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "F8BE6240-6BC3-11DE-A6E9-28BD56D89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_9), "Ankauf Eigentumswohnung"));
            
            // 5a34b57e with FoerderVorlage_10 stands in Stichtage 4, 3 and 2, and also in Stichtag
            // 1 with another type and description. Stichtag 4 is registered first and serves every
            // GetVorlageById call for it.
            sd.Add(new VorlageDefinition(new System.Guid(
                "5a34b57e-bb80-464f-9211-7356e7564d25"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_10), "Revitalisierung"));

            // 118b264e with FoerderVorlage_11 is repeated unchanged in Stichtage 3 and 2.
            sd.Add(new VorlageDefinition(new System.Guid(
                "118b264e-6f8b-11de-aecd-6fa455d89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_11), "Eigenmittelersatzdarlehen"));

            // 812f1479 with FoerderVorlage_13 is shared by Stichtage 4 and 3. Stichtag 2 uses
            // 60b07d84 with FoerderVorlage_12 for Alternativenergie.
            sd.Add(new VorlageDefinition(new System.Guid(
                "812f1479-359f-44f7-9072-2803b419a30a"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_13), "Alternativenergie"));

            //STICHTAG 3
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "59d00e58-2bc1-4ff2-acaf-8d1a34c401a8"), Bundesland.Sydano, typeof(Sydano.Bll.Stichtage.FoerderStichtag_3)));
            // Stichtag 3 repeats all nine Stichtag 4 descriptions, reusing its ids except for the
            // two Sanierung entries.
            sd.Add(new VorlageDefinition(new System.Guid(
                "A4D68090-6BC3-11DE-A966-27BA56D89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_4), "Neubau"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "c8e6e600-6bc3-11de-976a-7bbb56d89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_5), "Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "D0C5E678-6BC3-11DE-9CAB-D7BB56D89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_6), "Umfassende Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "D7AE333C-6BC3-11DE-A3F1-08BC56D89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_7), "Eigenheim Althausankauf"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "DD2E9AFE-6BC3-11DE-82BB-3FBC56D89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_8), "Eigenheim Alarmanlage"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "F8BE6240-6BC3-11DE-A6E9-28BD56D89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_9), "Ankauf Eigentumswohnung"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "5a34b57e-bb80-464f-9211-7356e7564d25"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_10), "Revitalisierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "118b264e-6f8b-11de-aecd-6fa455d89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_11), "Eigenmittelersatzdarlehen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "812f1479-359f-44f7-9072-2803b419a30a"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_13), "Alternativenergie"));

            //STICHTAG 2
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "99EED1DC-6BC3-11DE-9B91-C9B956D89593"), Bundesland.Sydano, typeof(Sydano.Bll.Stichtage.FoerderStichtag_2)));
            // Stichtag 2 matches Stichtag 3 except for Alternativenergie and the added
            // Sanierungsscheck entry.
            sd.Add(new VorlageDefinition(new System.Guid(
                "A4D68090-6BC3-11DE-A966-27BA56D89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_4), "Neubau"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "c8e6e600-6bc3-11de-976a-7bbb56d89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_5), "Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "d0c5e678-6bc3-11de-9cab-d7bb56d89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_6), "Umfassende Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "d7ae333c-6bc3-11de-a3f1-08bc56d89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_7), "Eigenheim Althausankauf"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "dd2e9afe-6bc3-11de-82bb-3fbc56d89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_8), "Eigenheim Alarmanlage"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "f8be6240-6bc3-11de-a6e9-28bd56d89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_9), "Ankauf Eigentumswohnung"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "5a34b57e-bb80-464f-9211-7356e7564d25"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_10), "Revitalisierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "118b264e-6f8b-11de-aecd-6fa455d89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_11), "Eigenmittelersatzdarlehen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "60b07d84-703d-11de-bd53-899656d89593"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_12), "Alternativenergie"));

            // Cross-region Sanierungsscheck id, present in this block only in Stichtag 2.
            sd.Add(new VorlageDefinition(new System.Guid(
                "3470909E-25A9-11DE-A161-6C9856D89593"), typeof(Oesterreich.Bll.Vorlagen.FV_090414_ThermischeSanierung), "Thermische Sanierung privater Wohnbau (Sanierungsscheck)"));

            //STICHTAG 1
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "B48DA182-4648-477C-BA90-4EC0E3229CCC"), Bundesland.Sydano, typeof(Sydano.Bll.Stichtage.FoerderStichtag_1)));
            // Stichtag 1 registers three Vorlagen, types FoerderVorlage_1 to _3.
            sd.Add(new VorlageDefinition(new System.Guid(
                "d1abd0d0-22fa-4d3b-b849-9ce6bd47b95c"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_1), "Eigenheim Neubau"));

            // Here 5a34b57e is mapped to FoerderVorlage_2 with a different description. Stichtag 4
            // is registered first, so GetVorlageById for this id returns the FoerderVorlage_10
            // instance whose Bezeichnung is Revitalisierung.
            sd.Add(new VorlageDefinition(new System.Guid(
                "5a34b57e-bb80-464f-9211-7356e7564d25"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_2), "Ökoförderung für Eigenheime Neubau"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "f9fbed06-9852-4367-ae9a-28d7f3f23948"), typeof(Sydano.Bll.Vorlagen.FoerderVorlage_3), "Wohnhäuser mit mehr als zwei Wohneinheiten Neubau"));

            #endregion

            #region Steiermark

            //STICHTAG 5
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "deC156C3-EB60-45E0-A3F3-A7840ECAB70B"), Bundesland.Steiermark, typeof(Steiermark.Bll.Stichtage.FoerderStichtag_5)));
            // Steiermark Stichtag 5 shares only the Wohnhaussanierung id with Stichtage 4 and 3.
            // Its Jungfamilie entry has a new Guid, a new type and a shorter description.
            sd.Add(new VorlageDefinition(new System.Guid(
                "A1DFF71D-FFC2-497E-949B-EDAA7E87A2B7"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_26), "Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "AFCA54B1-CE12-46AC-B550-87D7CBA1216B"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_28), "Erweiterung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "60525d3f-857e-41ad-9fca-719b6bbbed53"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_29), "Errichtung von Schutzräumen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "1a033009-3748-4c91-b5c0-c3dbb6656563"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_27), "Jungfamilie"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "3102013d-e0f8-4ea9-9825-acba2c12996c"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_30), "Wohnbauscheck - Ersterwerb Eigentumswohnung"));
            
            // 1AEB50E6 with FoerderVorlage_16 stands in Stichtage 5, 4 and 3, so lookups build
            // Stichtag 5.
            sd.Add(new VorlageDefinition(new System.Guid(
                "1AEB50E6-4B7E-11DE-A150-D1B356D89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_16), "Wohnhaussanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "2194229F-24EA-4EE4-BC18-80085B8F252F"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_32), "Wohnbeihilfe NEU für Mietwohnungen"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "0182a7b1-f5e5-4108-bf24-d7cac4bf9657"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_31), "Revitalisierung von historisch bedeutenden Baudenkmälern"));

            //STICHTAG 4
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "ca97917b-b01b-40fa-a8cd-d578fa318882"), Bundesland.Steiermark, typeof(Steiermark.Bll.Stichtage.FoerderStichtag_4)));
            // Stichtage 4 and 3 share Wohnhaussanierung, Wohnbeihilfe, Schutzräume,
            // Revitalisierung and Geschossbau with identical types. The other four entries differ
            // in both Guid and type.
            sd.Add(new VorlageDefinition(new System.Guid(
                "460b1380-e056-4dab-9d16-693eb49ca8ce"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_22), "Errichtung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ca11a30f-3706-4437-b8cb-732acff36c27"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_23), "Jungfamilienförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ead59533-a429-435d-9824-b7c79cedf0ea"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_24), "Wohnbauscheck - Ersterwerb Eigentumswohnung"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "1AEB50E6-4B7E-11DE-A150-D1B356D89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_16), "Wohnhaussanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "F6058FF0-C5F5-4223-9492-AC310FEB38A6"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_25), "Erweiterung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "2A3E7B40-4B7E-11DE-8E7C-5BB456D89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_18), "Wohnbeihilfe"));
            
            // 31CC68C2 with FoerderVorlage_19 is shared with Stichtag 3. Stichtag 5 registers
            // Errichtung von Schutzräumen under 60525d3f with FoerderVorlage_29.
            sd.Add(new VorlageDefinition(new System.Guid(
                "31CC68C2-4B7E-11DE-AF60-ACB456D89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_19), "Errichtung von Schutzräumen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "5D27570C-4F52-11DE-92B4-27C155D89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_20), "Revitalisierung von historisch bedeutenden Baudenkmälern"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "F8A71C08-501F-11DE-9F3E-5C5655D89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_21), "Geschossbau"));

            //STICHTAG 3
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "D2D62524-4B78-11DE-AC95-098656D89593"), Bundesland.Steiermark, typeof(Steiermark.Bll.Stichtage.FoerderStichtag_3)));
            // Stichtag 3 also carries the cross-region Sanierungsscheck at its end.
            sd.Add(new VorlageDefinition(new System.Guid(
                "c61151ce-4b78-11de-be21-9f8556d89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_13), "Errichtung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "2d2474fe-4b79-11de-904d-cb8956d89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_14), "Jungfamilienförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "e80b4b92-4b7b-11de-af1e-35a156d89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_15), "Wohnbauscheck - Ersterwerb Eigentumswohnung"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "1AEB50E6-4B7E-11DE-A150-D1B356D89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_16), "Wohnhaussanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "222FCD28-4B7E-11DE-B6EE-00B456D89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_17), "Erweiterung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "2a3e7b40-4b7e-11de-8e7c-5bb456d89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_18), "Wohnbeihilfe"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "31CC68C2-4B7E-11DE-AF60-ACB456D89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_19), "Errichtung von Schutzräumen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "5D27570C-4F52-11DE-92B4-27C155D89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_20), "Revitalisierung von historisch bedeutenden Baudenkmälern"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "f8a71c08-501f-11de-9f3e-5c5655d89593"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_21), "Geschossbau"));

            // Cross-region Sanierungsscheck id, present in this block only in Stichtag 3.
            sd.Add(new VorlageDefinition(new System.Guid(
                "3470909E-25A9-11DE-A161-6C9856D89593"), typeof(Oesterreich.Bll.Vorlagen.FV_090414_ThermischeSanierung), "Thermische Sanierung privater Wohnbau (Sanierungsscheck)"));

            //STICHTAG 2
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "8E54FF98-55D3-409E-B1D3-63E1C1A62329"), Bundesland.Steiermark, typeof(Steiermark.Bll.Stichtage.FoerderStichtag_2)));
            // Stichtage 2 and 1 use Guids not shared with any other Steiermark Stichtag.
            sd.Add(new VorlageDefinition(new System.Guid(
                "A3C962A0-7C42-4355-9653-E67BDF3D8517"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_6), "Errichtung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "83E11FF4-67CB-4A4F-BB85-AD9359C434A6"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_7), "Jungfamilienförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "707C69DF-FD01-474E-94C6-1F110BC07F4C"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_8), "Wohnbauscheck - Ersterwerb Eigentumswohnung"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "5DFA889E-D3D4-44CC-BB4C-C2A1ABDF9B6E"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_9), "Wohnhaussanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "34C2331F-5C78-4352-86AE-85A5B7ED6BBA"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_10), "Erweiterung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "5F2460AD-4A36-4169-9722-52BD57F56EB6"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_11), "Wohnbeihilfe"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "86F2A5F8-3740-420A-A626-1A473620C7D6"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_12), "Errichtung von Schutzräumen"));

            //STICHTAG 1
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "11676453-28d7-4020-9157-b5ce15df04a2"), Bundesland.Steiermark, typeof(Steiermark.Bll.Stichtage.FoerderStichtag_1)));
            // Stichtag 1 registers five Vorlagen, types FoerderVorlage_1 to _5.
            sd.Add(new VorlageDefinition(new System.Guid(
                "8258598D-9583-49C4-9383-132726A2B561"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_1), "Errichtung Eigenheim"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "72c0fb75-936d-4c87-8e6e-b005a617d821"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_2), "Jungfamilienförderung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "8741A9D2-C91F-49C3-9DFE-7A1D3E61B938"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_3), "Wohnbauscheck - Ersterwerb Eigentumswohnung"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "3e63ccf5-c803-49fd-b62d-88a4c2897cf4"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_4), "Wohnhaussanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "2E909D3D-3765-402F-B0DC-EEBA49083974"), typeof(Steiermark.Bll.Vorlagen.FoerderVorlage_5), "Erweiterung Eigenheim"));

            #endregion

            #region Meldatia

            //STICHTAG 6
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "aced2d10-9f5a-406c-a838-dba9422cbf40"), Bundesland.Meldatia, typeof(Meldatia.Bll.Stichtage.FoerderStichtag_6)));
            // Meldatia Stichtag 6 shares no Guid with Stichtag 5, so each of its ten ids resolves
            // only by building this Stichtag.
            sd.Add(new VorlageDefinition(new System.Guid(
                "1c2ba93e-3363-406a-bd29-6413fc786706"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_30), "Errichtung Einzel- und Doppelhaus"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "8ee080d2-5268-4ed1-b692-b94ab0a5cfe5"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_31), "Erwerb neu errichteter Wohnung/Reihenhaus"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "e273c92e-4cc0-490e-9a8f-9718564a1eac"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_33), "Errichtung Wohnung/Haus in der Gruppe"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "83af2612-8d8b-4ddb-9f61-7be462b9afdd"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_34), "Erwerb bestehender Wohnungen"));

            // Sanierung uses FoerderVorlage_39, a type not registered in any other Meldatia
            // Stichtag.
            sd.Add(new VorlageDefinition(new System.Guid(
                "0D114D4C-A245-4382-AE13-335C348D4BC9"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_39), "Sanierung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "f95f29a0-3ae4-4d94-9fd7-120a2b31f9f2"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_35), "Umfassende Sanierung von Wohnungen und Wohnhaus"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "cd23135e-136a-405d-aba3-a90a2c6da417"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_36), "Errichtung oder umfassende Sanierung eines Bauernhauses"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "964faea3-de83-471d-b09d-168bf8cacdc0"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_32), "Errichtung einer Austragwohnung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "5e0dbd1b-e776-4081-a742-df14dddf2ea1"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_37), "Wohnbeihilfe bei geförderten Mietwohnungen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "2ddb47ad-1e4b-47a6-9460-6cd6be2da0a1"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_38), "Erweiterte Wohnbeihilfe"));

            //STICHTAG 5
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "FB8FE857-58D4-4BDA-BD51-144D06627032"), Bundesland.Meldatia, typeof(Meldatia.Bll.Stichtage.FoerderStichtag_5)));
            // Stichtag 5 shares two ids with Stichtag 4: e5179c12 and 91693c56.
            sd.Add(new VorlageDefinition(new System.Guid(
                "0f2d16b8-955d-4b35-8a8f-d4a80123f213"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_22), "Errichtung Einzel- und Doppelhaus"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "f67fe339-9c7f-4146-83e1-6e37dd7d8924"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_23), "Erwerb neu errichteter Wohnung/Reihenhaus"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "75a14d5f-0520-4711-9fc0-e39fe6ccf859"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_24), "Errichtung Wohnung/Haus in der Gruppe"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "DD9EFCF2-A548-46ED-85F6-A43D0EBC26D8"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_25), "Erwerb bestehender Wohnungen"));

            // e5179c12 with FoerderVorlage_17 is registered here and in Stichtag 4 with a
            // different description. GetVorlageById resolves it through Stichtag 5, so its
            // Bezeichnung is the shorter text given here.
            sd.Add(new VorlageDefinition(new System.Guid(
                "e5179c12-6622-11de-b452-afcc56d89593"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_17), "Sanierung von Wohnungen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "C852B481-FC31-40DD-8CEF-9DEE88116CE9"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_29), "Umfassende Sanierung von Wohnungen und Wohnhaus"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "13CCF389-ADB3-4EC8-889A-9BF212EA87E8"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_26), "Errichtung oder umfassende Sanierung eines Bauernhauses"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "57E41F26-40B0-423E-8085-C1D036FF7F1C"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_27), "Errichtung einer Austragwohnung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "4D5865C5-7CCB-4DD1-AF9B-39767371AD5A"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_28), "Wohnbeihilfe bei geförderten Mietwohnungen"));

            // 91693c56 with FoerderVorlage_21 is also in Stichtag 4, written in upper case there.
            sd.Add(new VorlageDefinition(new System.Guid(
                "91693c56-67a8-11de-b4b1-22cf55d89593"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_21), "Erweiterte Wohnbeihilfe"));

            //STICHTAG 4
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "206ac99e-6581-11de-936f-457055d89593"), Bundesland.Meldatia, typeof(Meldatia.Bll.Stichtage.FoerderStichtag_4)));
            // Stichtag 4 holds nine Meldatia Vorlagen plus the cross-region Sanierungsscheck.
            sd.Add(new VorlageDefinition(new System.Guid(
                "2c816850-6581-11de-b498-1f7155d89593"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_13), "Errichtung Doppel- und Einzelhäuser"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "6DB46170-6616-11DE-8FAE-022D56D89593"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_14), "Erwerb neu errichteter Wohnung/Reihenhaus"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "b2b8c902-6619-11de-ae7f-9c5056d89593"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_15), "Errichtung Wohnung/Haus in der Gruppe"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "DEABA984-661A-11DE-AE1E-686156D89593"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_16), "Erwerb bestehender Wohnungen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "e5179c12-6622-11de-b452-afcc56d89593"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_17), "Sanierung von Wohnungen und Wohnhäusern/Bauernhäusern"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "0b107600-664b-11de-aa62-e8e955d89593"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_18), "Errichtung oder umfassende Sanierung eines Bauernhauses"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "DE3EE4B4-6711-11DE-A1A5-AB9855D89593"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_19), "Errichtung einer Austragwohnung"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "F79B990A-679F-11DE-9FD6-D97855D89593"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_20), "Wohnbeihilfe bei geförderten Mietwohnungen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "91693C56-67A8-11DE-B4B1-22CF55D89593"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_21), "Erweiterte Wohnbeihilfe"));

            // Cross-region Sanierungsscheck id, present in this block only in Stichtag 4.
            sd.Add(new VorlageDefinition(new System.Guid(
                "3470909E-25A9-11DE-A161-6C9856D89593"), typeof(Oesterreich.Bll.Vorlagen.FV_090414_ThermischeSanierung), "Thermische Sanierung privater Wohnbau (Sanierungsscheck)"));

            //STICHTAG 3
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "04166245-5da1-48e3-8e07-b3fa1a5c31f8"), Bundesland.Meldatia, typeof(Meldatia.Bll.Stichtage.FoerderStichtag_3)));
            // Stichtage 3 and 2 register the same six Guids with the same types and descriptions.
            // Stichtag 2 therefore adds no id of its own, and each lookup of these ids resolves
            // through Stichtag 3.
            sd.Add(new VorlageDefinition(new System.Guid(
                "B2B6742D-7778-46AE-B58E-55E5F3B07050"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_11), "Errichtung Doppel- und Einzelhäuser"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "03540a88-0d42-42ae-9186-d62a9e53d059"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_7), "Erwerb neu errichteter Wohnung/Reihenhaus"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "4315B67E-E381-470D-BB02-38AC143E9040"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_12), "Errichtung Wohnung/Haus in der Gruppe"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "23025906-ed6e-48de-b45b-d0e16ad88dff"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_8), "Erwerb bestehender Wohnungen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ed02af5b-ab87-411f-b9c4-0f4efdf49d2f"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_10), "Sanierung von Wohnungen und Wohnhäusern"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "62158640-2b3a-4df0-b806-c253b6f30d55"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_9), "Umfassende Sanierung eines Wohnhauses"));

            //STICHTAG 2
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "F7AF421A-A94C-4B09-B7F1-75C364904309"), Bundesland.Meldatia, typeof(Meldatia.Bll.Stichtage.FoerderStichtag_2)));

            // Identical to the Stichtag 3 entry, so this object is built only when Stichtag 2 is
            // requested.
            sd.Add(new VorlageDefinition(new System.Guid(
                "B2B6742D-7778-46AE-B58E-55E5F3B07050"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_11), "Errichtung Doppel- und Einzelhäuser"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "03540a88-0d42-42ae-9186-d62a9e53d059"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_7), "Erwerb neu errichteter Wohnung/Reihenhaus"));
            sd.Add(new VorlageDefinition(new System.Guid(
                "4315B67E-E381-470D-BB02-38AC143E9040"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_12), "Errichtung Wohnung/Haus in der Gruppe"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "23025906-ed6e-48de-b45b-d0e16ad88dff"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_8), "Erwerb bestehender Wohnungen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "ed02af5b-ab87-411f-b9c4-0f4efdf49d2f"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_10), "Sanierung von Wohnungen und Wohnhäusern"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "62158640-2b3a-4df0-b806-c253b6f30d55"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_9), "Umfassende Sanierung eines Wohnhauses"));

            //STICHTAG 1
            this.Add(sd = new StichtagDefinition(new System.Guid(
                "463B8683-4E6D-40B4-8139-9EE866AD170E"), Bundesland.Meldatia, typeof(Meldatia.Bll.Stichtage.FoerderStichtag_1)));

            // Stichtag 1 is the last definition the constructor registers. Its six Guids are not
            // used by other Meldatia Stichtage.
            sd.Add(new VorlageDefinition(new System.Guid(
                "a00d46c6-de84-4833-a731-f7fb716844fe"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_1), "Errichtung Doppel- und Einzelhäuser"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "7a1e3cbf-f0e3-4708-ba03-817500fee3ae"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_2), "Erwerb neu errichteter Wohnung/Reihenhaus"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "d78ad273-e066-403a-a11e-e8ef819710ae"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_3), "Errichtung von Wohnungen/Häusern in der Gruppe"));
            
            sd.Add(new VorlageDefinition(new System.Guid(
                "6caf4015-3932-4ecb-899f-804824cc2588"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_4), "Erwerb bestehender Wohnungen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "e74b5f84-5d1b-470d-a515-3920092e7acb"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_5), "Sanierung von Wohnhäusern und Wohnungen"));

            sd.Add(new VorlageDefinition(new System.Guid(
                "d240603f-9697-47c3-b790-4752705fa398"), typeof(Meldatia.Bll.Vorlagen.FoerderVorlage_6), "Umfassende Sanierung eines Wohnhauses"));

            #endregion
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Backing store of StichtagDefinition objects in registration order. It is an untyped
        /// ArrayList: Add only accepts StichtagDefinition, and the foreach loops below cast each
        /// element back to that type.
        /// </summary>
        private System.Collections.ArrayList list = new System.Collections.ArrayList();

        /// <summary>
        /// Single shared registry. Every caller gets the one object built by the static
        /// initializer.
        /// </summary>
        public static StichtagKonfigurator Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Builds a new FoerderStichtag for the registered definition with this id. It scans for
        /// the first matching definition, creates the Stichtag type by reflection, then creates one
        /// FoerderVorlage per attached VorlageDefinition in registration order, sets Id and
        /// Bezeichnung and adds it. Nothing is cached: two calls with the same id return two
        /// separate graphs, and each request for Belmetec Stichtag 5 builds its six Vorlage objects
        /// anew.
        /// </summary>
        public FoerderStichtag this[System.Guid id]
        {
            get
            {
                FoerderStichtag fs = null;

                FoerderVorlage fv = null;

                StichtagDefinition sd = null;
                // Linear scan through the class's own enumerator, so lookup cost grows with the
                // number of registered Stichtage.
                foreach (StichtagDefinition item in this)
                {
                    // Guid equality compares values, so the letter case used when the definition
                    // was written plays no part.
                    if (item.Id == id)
                    {
                       sd = item;
                       // Stops at the first match. If two definitions shared an id, the later one
                       // would never be built here.
                       break;
                    }   
                }
                // An unknown id ends here with a NullReferenceException whose message contains the
                // id, unlike the ArgumentException thrown by GetVorlageById.
                if (sd == null)
                {
                    throw new System.NullReferenceException(string.Format(
                        "StichtagDefinition mit Id{0} wurde nicht gefunden!",id.ToString()));
                }
                
                // Assembly.CreateInstance looks the type up by full name in its defining assembly
                // and invokes the public parameterless constructor. The as cast yields null if the
                // created object is not a FoerderStichtag.
                fs = sd.Type.Assembly.
                    CreateInstance(sd.Type.FullName) as FoerderStichtag;

                // The Id comes from the definition, not from the type, so the registry alone
                // decides which Guid a Stichtag object carries.
                fs.Id = sd.Id;

                if (fs == null)
                {
                    throw new System.NullReferenceException(string.Format(
                        "Typ mit Name {0} konnte nicht erstellt werden",sd.Type.FullName));
                }

                // Vorlagen are created and added in the order the constructor attached them to
                // this definition, so the Stichtag receives them in that order.
                foreach (VorlageDefinition definition in sd)
                {
                    // Same reflection path as for the Stichtag. Each pass produces a fresh Vorlage
                    // object, even for a definition used before.
                    fv = definition.Type.Assembly.
                        CreateInstance(definition.Type.FullName) as FoerderVorlage;

                    // Ids shared between Stichtage therefore appear on objects in several
                    // different FoerderStichtag graphs.
                    fv.Id = definition.Id;
                    // Bezeichnung takes the description text given at registration, so two entries
                    // with the same type can carry different names, and one Guid can carry
                    // different names in different Stichtage.
                    fv.Bezeichnung = definition.Description;

                    if (fv == null)
                    {
                        throw new System.NullReferenceException(string.Format(
                            "Typ mit Name {0} konnte nicht erstellt werden", definition.Type.FullName));
                    }

                    // Hands the finished Vorlage to the Stichtag; the Stichtag's own Add decides
                    // how it is stored and exposed.
                    fs.Add(fv);

                }

                // The caller owns the returned graph. Changing it does not touch the registered
                // definitions.
                return fs;
            }
        }

        /// <summary>
        /// Private accessor through which Add and GetEnumerator reach the list.
        /// </summary>
        private System.Collections.ArrayList List { get { return list; } }

        /// <summary>
        /// Methode zur Ermittlung der Vorlage an Hand einer ID
        /// </summary>
        public FoerderVorlage GetVorlageById(System.Guid id)
        {
            // Walks every Stichtag definition and, within each, every Vorlage definition. On an id
            // match it builds the owning Stichtag through the indexer from the definition's
            // IdStichtag and keeps the created Vorlage with that id. For the Belmetec Landes-,
            // Wohn- und Siedlungsfonds Guid, the first registered Stichtag 5 matches at its sixth
            // definition, the indexer builds a Stichtag with six Vorlagen, the matching one is
            // kept and the outer loop then stops.
            FoerderStichtag fs = null;

            FoerderVorlage fv = null;
          
            foreach (StichtagDefinition sd in this)
            {
                // This loop has no break, so after a match it still finishes the remaining
                // definitions of the current Stichtag before the check below ends the search.
                foreach (VorlageDefinition definition in sd)
                {
                    if (definition.Id == id)
                    {
                        // If the Stichtag id carried by the definition is not registered, the
                        // indexer's NullReferenceException escapes from this call.
                        fs = this[definition.IdStichtag];

                        // The Vorlagen searched here were just created by the indexer, so the
                        // returned object is new on each call and belongs to a Stichtag graph that
                        // only this method holds.
                        foreach (FoerderVorlage fVorlage in fs.Vorlagen)
                        {
                            if (fVorlage.Id == id)
                            {
                                fv = fVorlage;
                                break;
                            }
                        }

                    }
                }

                // Leaving after the first Stichtag that produced a match is what makes
                // registration order decide which type and description come back for an id shared
                // by several Stichtage.
                if (fv != null)
                {
                    break;
                }
        
            }

            // If no definition anywhere has this id, the method throws an ArgumentException naming
            // the id.
            if (fv == null)
            {
                throw new System.ArgumentException(string.Format("Vorlage mit Id {0} nicht gefunden",id.ToString()));
            }

            return fv;
        }

        /// <summary>
        /// Appends after every definition from the constructor. It does not check for an existing
        /// definition with the same id, and the indexer would keep returning the earlier one for
        /// that id.
        /// </summary>
        public void Add(StichtagDefinition s)
        {
            List.Add(s);
        }

        /// <summary>
        /// Collects a built FoerderStichtag for each definition whose IdBundesland equals the given
        /// Guid, in registration order. An unmatched Guid yields an empty list, not an exception.
        /// Each element goes through the indexer, so every call creates new Stichtage with all
        /// their Vorlagen; for a Bundesland with eight Stichtage that means eight full builds.
        /// </summary>
        public System.Collections.ArrayList GetStichtagByBundesland(System.Guid id)
        {
            // Despite its name, this list receives FoerderStichtag objects.
            System.Collections.ArrayList vorlagen = new System.Collections.ArrayList();
            foreach (StichtagDefinition item in this)
            {
                if (item.IdBundesland == id)
                {
                    // Looking up by item.Id restarts the indexer's scan from the start of the
                    // registry. It returns item's own build unless an earlier definition has the
                    // same id.
                    vorlagen.Add(this[item.Id]);
                }
            }
       
            // Returned as an untyped ArrayList, so callers cast each element to FoerderStichtag.
            return vorlagen;
        }

        /// <summary>
        /// Every foreach over this class in the methods above walks the definitions through this
        /// enumerator. Adding a definition while such a loop runs makes the ArrayList enumerator
        /// throw InvalidOperationException on its next step.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }

        #endregion
    }
}
