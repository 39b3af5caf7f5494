/*
 * Reads a JSON job file named by the first command-line argument, turns it into a DODFile, then
 * acts on its type. When the type is "fs" the given path is handed to the shell; otherwise the
 * record and its template path go to setBookmarks. Either way, the job file is deleted once that
 * work returns, so each file is consumed by one run. The nested Bookmarks object carries the
 * string values read from the JSON "value" key.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Web.Script.Serialization;

namespace Project2
{
    static partial class Module2
    {

        /// <summary>
        /// Target for JavaScriptSerializer, which fills these public fields from JSON keys with the
        /// same names. Keys missing from the JSON leave their field null. Only type, path and
        /// fileTemplatePath are read directly by Main; the whole object is also passed on in the
        /// non-"fs" branch.
        /// </summary>
        public class DODFile
        {
            /// <summary>
            /// Chooses the branch in Main by exact, case-sensitive comparison with "fs". For
            /// example, "fs" opens path, while "FS", any other text or a missing key (null) takes
            /// the template branch.
            /// </summary>
            public string type;
            public string path;
            public string fileId;
            public string fileName;
            public string username;
            public string token;
            /// <summary>
            /// Filled from the JSON "value" object, which is deserialized into a Bookmarks
            /// instance.
            /// </summary>
            public Bookmarks value;
            public string _id;
            public string host;
            public string fullUrl;
            public string fileTemplatePath;
            public string saveAsMacroPath;
        }

        /// <summary>
        /// Flat bag of string properties, one per JSON key inside "value". The serializer sets each
        /// property whose name matches a key; the rest stay null. Property names are used as they
        /// stand and must match the JSON keys for values to arrive.
        /// </summary>
        public class Bookmarks
        {
            public string a__danasnji_datum { get; set; }
            public string sl__slika_link { get; set; }
            public string k__tip_klijenta { get; set; }
            public string p__drzava { get; set; }
            public string p__drzava_en { get; set; }
            public string izum__red1 { get; set; }
            public string izum__red4 { get; set; }
            public string k__adresa { get; set; }
            public string k__drzava { get; set; }
            public string k__email { get; set; }
            public string k__fax1 { get; set; }
            public string k__fax2 { get; set; }
            public string k__funkcija { get; set; }
            public string k__grad { get; set; }
            public string k__ime { get; set; }
            public string k__mb { get; set; }
            public string k__mobitel { get; set; }
            public string k__odjel { get; set; }
            public string k__osoba { get; set; }
            public string k__pb_mjesto { get; set; }
            public string k__pbroj { get; set; }
            public string k__prezime { get; set; }
            public string k__referenca { get; set; }
            public string k__telefon1 { get; set; }
            public string k__telefon2 { get; set; }
            public string k__titula { get; set; }
            public string k__tvrtka { get; set; }
            public string k__ulica_br { get; set; }
            public string k__web { get; set; }
            public string p__boje { get; set; }
            public string p__br_anuiteta { get; set; }
            public string p__br_predmeta { get; set; }
            public string p__br_prijave { get; set; }
            public string p__br_prijave_pct { get; set; }
            public string p__br_protustranke { get; set; }
            public string p__br_registracije { get; set; }
            public string p__datum_anuiteta { get; set; }
            public string p__datum_obj_prij { get; set; }
            public string p__datum_obj_reg { get; set; }
            public string p__datum_prijave { get; set; }
            public string p__datum_pretrage { get; set; }
            public string p__datum_pct_prij { get; set; }
            public string p__datum_reg { get; set; }
            public string p__datum_vazenja { get; set; }
            public string p__drzava_cc { get; set; }
            public string p__fiksni_trosak { get; set; }
            public string p__klasa { get; set; }
            public string p__model_opis { get; set; }
            public string p__model_opis_en { get; set; }
            public string p__naziv { get; set; }
            public string p__naziv_en { get; set; }
            public string p__naziv_pred_pr { get; set; }
            public string p__naziv_watch { get; set; }
            public string p__odustajanje { get; set; }
            public string p__odustajanje_opis { get; set; }
            public string p__patent_saz { get; set; }
            public string p__patent_saz_en { get; set; }
            public string p__popis_proizv { get; set; }
            public string p__popis_proizv_en { get; set; }
            public string p__razredi { get; set; }
            public string p__razredi_broj { get; set; }
            public string p__razredi_protust { get; set; }
            public string prij__red1 { get; set; }
            public string prij__red4 { get; set; }
            public string prio__prioriteti { get; set; }
            public string prot__red1 { get; set; }
            public string prot__red4 { get; set; }
            public string r__datum_fakture { get; set; }
            public string r__fakturirati { get; set; }
            public string r__radnja { get; set; }
            public string r__rok { get; set; }
            public string sl__slika1 { get; set; }
            public string sl__slike { get; set; }
            public string w__drzava { get; set; }
            public string w__drzava_cc { get; set; }
            public string w__drzava_en { get; set; }
            public string w__drzava_odbijeno { get; set; }
            public string w__drzava_ok { get; set; }
            public string w__drzava_parcijalno { get; set; }
            public string w__drzava_u_postupku { get; set; }
            public string w__odabrane_drzave { get; set; }
            public string k__napomena { get; set; }
            public string k__prvi_kontakt { get; set; }
            public string k__popust { get; set; }
            public string p__next_anuitet { get; set; }
            public string k__drzava_en { get; set; }
            public string k__drzava_cc { get; set; }
            public string p__postupak_veze { get; set; }
            public string r__radnja_izvrsena { get; set; }
            public string r__radnja_dokument { get; set; }
            public string r__faktura_dokument { get; set; }
            public string prij__naziv { get; set; }
            public string prij__adresa { get; set; }
            public string izum__naziv { get; set; }
            public string izum__adresa { get; set; }
            public string prot__naziv { get; set; }
            public string prot__adresa { get; set; }
            public string k__username { get; set; }
            public string prio__datum { get; set; }
            public string prio__drzava { get; set; }
            public string prio__broj { get; set; }
            public string p__rokzakoristenje { get; set; }
            public string p__renewal1 { get; set; }
            public string p__renewal5 { get; set; }
            public string p__renewal10 { get; set; }
            public string pret__drzave_hr { get; set; }
            public string pret__drzave_en { get; set; }
            public string pret__drzave_cc { get; set; }
            public string pret__drzave_hr_cijena { get; set; }
            public string pret__drzave_en_cijena { get; set; }
            public string pret__drzave_cc_cijena { get; set; }
            public string p__valuta { get; set; }
            public string pret__cijena { get; set; }
            public string pret__cijena_ukupno { get; set; }
            public string p__br_osnovne_reg { get; set; }
            public string p__datum_osn_reg { get; set; }

        }



        /// <summary>
        /// Runs the main thread in a single-threaded COM apartment, which apartment-threaded COM
        /// components require.
        /// </summary>
        [STAThread]
        public static void Main(String[] cmdArgs)
        {

            // With no arguments the program does nothing and deletes nothing.
            if(cmdArgs.Length >= 1)
            {
                string input = cmdArgs[0];
                // Throws if the file cannot be read; the exception leaves Main before the delete
                // below, so the job file stays.
                string json = File.ReadAllText(input);
                var json_serializer = new JavaScriptSerializer();
                // A JSON key whose value has the wrong shape for its field makes Deserialize
                // throw, again skipping the delete.
                var dodFile = json_serializer.Deserialize<DODFile>(json);

                // Under the .NET Framework, Process.Start(string) uses the shell, so a document
                // path opens in its associated application and an executable path is launched. The
                // call returns without waiting for that program.
                if(dodFile.type == "fs")
                Process.Start(dodFile.path);
                else
                {
                    // In this branch path comes from fileTemplatePath, not from the path field
                    // used by the "fs" branch.
                    string path = dodFile.fileTemplatePath;
                    setBookmarks(dodFile, path);
                }

            // Reached only after the chosen branch returns normally, so a failed run leaves the
            // job file in place. The Exists check stops Delete from being attempted on a file that
            // is already gone.
            if(File.Exists(input)) File.Delete(input);


            }

            



        }
    }
}
