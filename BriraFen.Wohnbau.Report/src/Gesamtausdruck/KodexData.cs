/*
 * Appends, for each credit of the current consultation that has a code-of-conduct text, a new page
 * with that text merged from a template. A KodexEngine receives every report macro, the credit's
 * template, and an RTF rendering of the credit under the placeholder [Kredit], chosen by the
 * credit's concrete type. The merged RTF is then loaded at the end of the document, and normal
 * style is reset after it.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Report.Common.Bll;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck {
    public class KodexData : ReportItem {
        /// <summary>
        /// Unlike the sibling report items, this getter does not throw when the field is unset.
        /// </summary>
        private object tag;

        public KodexData(ReportAbstract r)
            : base(r) {
        }

        public string Description {
            get {
                return "Kodex";
            }
        }

        public override object Tag {
            get {
                return tag;
            }
            set {
                tag = value;
            }
        }

        /// <summary>
        /// Yields null unless Tag holds an Adam. WriteKodex reads the consultation through this
        /// property, so Tag must be set to an Adam before Render.
        /// </summary>
        public Adam Adam {
            get {
                return Tag as Adam;
            }
        }

        public override void Render() {
            WriteKodex();
        }

        private void WriteKodex() {
            Doc.SavePosition();
            FormatSelectionNormal();

            int intStart = Doc.Selection.Start;
            FormatSelectionNormal();

            foreach (Kredit k in Adam.CurrentBeratung.Kredite) {
                if (k.HasKodex) {
                    var ke = new KodexEngine();
                    var makros = new System.Collections.ArrayList();

                    // The form feed starts each credit's text on its own page.
                    Doc.Selection.Text = "\f";
                    Doc.Select(-1, 0);
                    SetStyleNormal(Doc.Selection.Start);

                    try {
                        makros = Report.GetAllMakros();
                        foreach (Makro makro in makros) {
                            ke.AddMakro(makro.Id, makro.Value);
                        }
                    } catch (Exception ex) {
                        throw new WohnbauException("KodexData.WriteKodex (addMakros)", ex);
                    }

                    ke.Kodex = k.Kodex;
                    // Only the three credit types below are supported. Any other type stops the
                    // whole rendering with NotImplementedException.
                    switch (k) {
                        case KreditAnnuitaet _:
                            var ka = new KreditAnnuitaetData(k as KreditAnnuitaet);
                            ke.AddContent("[Kredit]", ka.AsRtf);
                            break;
                        case KreditEndfaellig _:
                            var ke2 = new KreditEndfaelligData(k as KreditEndfaellig);
                            ke.AddContent("[Kredit]", ke2.AsRtf);
                            break;
                        case KreditKapitalraten _:
                            var kk = new KreditKapitalratenData(k as KreditKapitalraten);
                            ke.AddContent("[Kredit]", kk.AsRtf);
                            break;
                        default:
                            throw new NotImplementedException(string.Format("Keine Kodexerstellung für Typ '{0}' verfügbar!", k.GetType().FullName));
                    }

                    // Merge is called only after the macros, the template and the credit content
                    // have all been added; its RTF is then loaded at the document end.
                    ke.Merge();
                    Doc.Select(-1, 0);
                    Doc.Selection.Load(ke.AsRtf, TXTextControl.StringStreamType.RichTextFormat);
                    Doc.Select(-1, 0);
                    SetStyleNormal(Doc.Selection.Start);
                }
            }
        }
        public override void Prepare() {
        }
    }
}
