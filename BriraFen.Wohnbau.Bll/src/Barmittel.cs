/*
 * Models a Barmittel entry of a Beratung with an optional attached Zwischenfinanzierung. Setting
 * the Zwischenfinanzierung, Beratung or Betrag pushes Beratung and Betrag down into the attached
 * object so both stay in step. SetChanged, Remove and Clone also act on the attached object. The
 * attached object is either created through the base ObjectFactory or loaded, by this entry's Id,
 * through the mapper registry.
 */
using System;
using System.Collections.Generic;

namespace BriraFen.Wohnbau.Bll
{
    public class Barmittel:Core.Bll.DomainObject, Interfaces.IDisplay
    {
        private Beratung beratung = null;
        private string bezeichnung = string.Empty;
        private decimal betrag = 0.0m;
        private Zwischenfinanzierung zf;

        public Barmittel()
        {
           
        }

        /// <summary>
        /// Non-zero only when a Zwischenfinanzierung is attached and its Typ equals the type
        /// returned for IdProjektkosten. In every other case the result is 0.
        /// </summary>
        public decimal Projektkosten
        {
            get
            {
                decimal ret = 0.0m;
                if (this.IsZwischenfinanzierung)
                {
                    if (this.Zwischenfinanzierung.Typ == ZwischenfinanzierungTyp.GetTyp(ZwischenfinanzierungTyp.IdProjektkosten))
                    {
                        ret = this.Zwischenfinanzierung.Value;
                    }
                }
                return ret;
            }
        }

        [BriraFen.Wohnbau.Core.Bll.Cloneable]
        public int Ordinal
        {
            get
            {
                return base.Index;
            }
            set
            {
                base.Index = value;
            }
        }

        public bool IsZwischenfinanzierung
        {
            get
            {
                return !(this.Zwischenfinanzierung == null);
            }
        }

        public Zwischenfinanzierung Zwischenfinanzierung
        {
            get
            {
                return zf;
            }
            set
            {
                // A non-null value receives this entry's current Beratung and Betrag. Assigning
                // null detaches the old object without changing it.
                zf = value;
                if (zf != null)
                {
                    zf.Beratung = this.Beratung;
                    zf.Betrag = this.Betrag;
                }
            }
        }

        [BriraFen.Wohnbau.Core.Bll.Cloneable]
        public BriraFen.Wohnbau.Bll.Beratung Beratung
        {
            get
            {
                return beratung;
            }
            set
            {
                beratung= value;  
                // Zwischenfinanzierung updaten
                if (IsZwischenfinanzierung)
                {
                    // Keeps the attached Zwischenfinanzierung pointing at the same Beratung as
                    // this entry.
                    this.Zwischenfinanzierung.Beratung = beratung;
                }
            }
        }

        [BriraFen.Wohnbau.Core.Bll.Cloneable]
        public decimal Betrag
        {
            get
            {
                return betrag;
            }
            set
            {
                betrag = value;
                if (IsZwischenfinanzierung)
                {
                    this.Zwischenfinanzierung.Betrag = betrag;
                }
            }
        }

        [BriraFen.Wohnbau.Core.Bll.Cloneable]
        public string Bezeichnung
        {
            get
            {
                return bezeichnung;
            }
            set
            {
                bezeichnung = value;
            }
        }
        
        #region IDisplay Member

        public decimal Value
        {
            get
            {
                return this.Betrag;
            }
            set
            {
                // Value can only be read through IDisplay. Setting it always throws, so change
                // Betrag instead.
                throw new NotImplementedException("Barmittel.Value kann nicht gesetzt werden");
            }
        }

        #endregion

        /// <summary>
        /// This method hides the base method rather than overriding it. A call made through a
        /// DomainObject reference runs only the base version and does not mark the
        /// Zwischenfinanzierung.
        /// </summary>
        public new void SetChanged()
        {
            base.SetChanged();            
            if (this.IsZwischenfinanzierung)
                this.Zwischenfinanzierung.SetChanged();
        }

        public Zwischenfinanzierung CreateZwischenfinanzierung()
        {
            Bll.Zwischenfinanzierung ret = null;

            ret = base.ObjectFactory.CreateObject(typeof(Bll.Zwischenfinanzierung)) as BriraFen.Wohnbau.Bll.Zwischenfinanzierung;
                
            // Needs Beratung and its Benutzer to be set; otherwise this line throws a
            // NullReferenceException.
            ret.Mandant = this.Beratung.Benutzer.Mandant;

            // Assigns through the property rather than the field, so Beratung and Betrag are
            // copied into the new object.
            this.Zwischenfinanzierung = ret;
            return ret;
        }

        public Zwischenfinanzierung OpenZwischenfinanzierung()
        {
            Bll.Zwischenfinanzierung ret = null;
            Bll.Mapper.ZwischenfinanzierungMapper zwfm;
            zwfm = base.ObjectFactory.MapperRegistry[typeof(Bll.Zwischenfinanzierung)] as BriraFen.Wohnbau.Bll.Mapper.ZwischenfinanzierungMapper;
            // The Id must hold a Guid because of the cast. It serves as the context key under
            // which the mapper looks up the Zwischenfinanzierung.
            ret =  zwfm.FindByContext((Guid)this.Id);
            this.Zwischenfinanzierung = ret;
            return ret;
        }

        public override void Remove()
        {
            base.Remove();
            // Removes this entry first and then the attached Zwischenfinanzierung, if there is
            // one.
            if (this.Zwischenfinanzierung != null)
                this.Zwischenfinanzierung.Remove();
        }

        public override object Clone()
        {
             Barmittel ret = null;
             BriraFen.Wohnbau.Bll.Zwischenfinanzierung zwf = null;
             ret = base.Clone() as BriraFen.Wohnbau.Bll.Barmittel;
             if (this.IsZwischenfinanzierung)
             {
                 zwf = this.Zwischenfinanzierung.Clone() as BriraFen.Wohnbau.Bll.Zwischenfinanzierung;
                 // Links the copied Zwischenfinanzierung to the clone's Id so that it belongs to
                 // the copy. Assigning it through the property also syncs the clone's Beratung and
                 // Betrag into it.
                 zwf.IdContext = (Guid)ret.Id;
                 ret.Zwischenfinanzierung = zwf;
             }
             return ret;
        }
    }
}
