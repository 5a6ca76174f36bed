/*
 * Keeps a set of keyed values for the Wezel control and writes them out as Polish report text
 * through a Render. Initialize seeds the defaults, and GetDataMap ties each key to one widget of a
 * Wezel. GetData and SetData run that map after the base class has done its part. FillRender reads
 * the values back by key. The radio-group keys hold numbered choices that FillRender turns into
 * phrases, and a number with no matching branch writes nothing.
 */
using Lormebex.Printing;

using System.Windows.Forms;

namespace Lormebex.Szyja
{
    public class WezelDataModule : AbstractDataModule
    {
        /// <summary>
        /// Initialize, GetDataMap and FillRender all reach a value through the same key constant,
        /// so each string must stay unique within this module.
        /// </summary>
        public static readonly string WIDOCZNE_KEY = "widocz";
        public static readonly string POJEDYNCZE_OB_KEY = "pojed_ob";
        public static readonly string POJEDYNCZE_KEY = "pojed";
        public static readonly string ECHO_KEY = "echo";
        public static readonly string ECHO_N_KEY = "echo_n";
        public static readonly string OS_DLUGA_KEY = "os_dl";
        public static readonly string OS_KROTKA_KEY = "os_kr";
        public static readonly string WNEKA_KEY = "wneka";
        public static readonly string UNACZYNIENIE_OB_KEY = "unacz_ob";
        public static readonly string UNACZYNIENIE_KEY = "unacz";
        public static readonly string UNACZYNIENIE_INNE_KEY = "unacz_in";

        public WezelDataModule()
            : base()
        {
            // The name is set after the base constructor has run.
            name = "WezelChlonny";
        }

        public override void Initialize()
        {
            // Base initialization runs first and the defaults below are written after it. Each
            // radio choice starts at 1, so a fresh module renders the first phrase of each group.
            // Text fields start empty, and both checkboxes start false, so the single-node section
            // is skipped.
            base.Initialize();

            this[WIDOCZNE_KEY] = 1;
            this[POJEDYNCZE_KEY] = 1;
            this[ECHO_KEY] = 1;
            this[ECHO_N_KEY] = "";
            this[OS_DLUGA_KEY] = "";
            this[OS_KROTKA_KEY] = "";
            this[WNEKA_KEY] = 1;
            this[UNACZYNIENIE_OB_KEY] = false;
            this[UNACZYNIENIE_KEY] = 1;
            this[UNACZYNIENIE_INNE_KEY] = "";
            this[POJEDYNCZE_OB_KEY] = false;
        }

        public override DataMap GetDataMap(Control control)
        {
            DataMap map = new DataMap(this);

            // For any control that is not a Wezel, the map is returned with nothing registered, so
            // Get and Set then move no values for this module.
            if (control is Wezel)
            {
                Wezel @this = control as Wezel;

                // The keys registered with typeof(RadioButton) are the ones Initialize seeds with
                // 1 and FillRender reads with GetInt. For example, a stored 2 under WIDOCZNE_KEY
                // renders "niewidoczne".
                map.Register(WIDOCZNE_KEY, @this.WidocznePanel, typeof(RadioButton));
                map.Register(POJEDYNCZE_KEY, @this.PojedynczePanel, typeof(RadioButton));
                map.Register(ECHO_KEY, @this.EchoPanel, typeof(RadioButton));
                map.Register(ECHO_N_KEY, @this.EchoStruktura, typeof(string));
                map.Register(OS_DLUGA_KEY, @this.OsDluga, typeof(string));
                map.Register(OS_KROTKA_KEY, @this.OsKrotka, typeof(string));
                map.Register(WNEKA_KEY, @this.WnekaPanel, typeof(RadioButton));
                map.Register(UNACZYNIENIE_OB_KEY, @this.UnaczynienieCheck, typeof(bool));
                map.Register(UNACZYNIENIE_KEY, @this.UnaczynieniePanel, typeof(RadioButton));
                map.Register(UNACZYNIENIE_INNE_KEY, @this.Unaczynienie, typeof(string));
                map.Register(POJEDYNCZE_OB_KEY, @this.PojedynczyCheck, typeof(bool));
            }

            return map;
        }

        public override void GetData(Control control)
        {
            base.GetData(control);

            // A fresh map is built on every call. GetData applies it with Get and SetData with
            // Set, each only after the base method has run.
            GetDataMap(control).Get();
        }

        public override void SetData(Control control)
        {
            base.SetData(control);

            GetDataMap(control).Set();
        }

        public override Render FillRender(Render render)
        {
            // A visibility value other than 1 or 2 writes nothing here, yet the ", " separators
            // below are still written.
            int visibility = GetInt(WIDOCZNE_KEY);

            if (visibility == 1)
            {
                render.Write("widoczne");
            }
            if (visibility == 2)
            {
                render.Write("niewidoczne");
            }

            int single = GetInt(POJEDYNCZE_KEY);

            render.Write(", ");
            if (single == 1)
            {
                render.Write("pojedyncze");
            }
            if (single == 2)
            {
                render.Write("ułożone w pakietach");
            }

            int echo = GetInt(ECHO_KEY);

            render.Write(", ");
            if (echo == 1)
            {
                render.Write("o prawidłowej echostrukturze");
            }
            if (echo == 2)
            {
                // Choice 2 writes an underlined phrase, then restores DefaultFont before adding a
                // space and the ECHO_N_KEY text. With that text empty, the line ends in a trailing
                // space.
                render.Font(Render.DefaultUnderlineFont);

                render.Write("o_nieprawidłowej_echostrukturze");

                render.Font(Render.DefaultFont);

                render.Write(" " + GetString(ECHO_N_KEY));
            }

            // The first line always ends here. The second line is written only when
            // POJEDYNCZE_OB_KEY is true.
            render.NewLine();

            if (GetBool(POJEDYNCZE_OB_KEY) == true)
            {
                render.Write("Pojedynczy węzeł chłonny: ");
                // The axis values are written exactly as stored strings, with no parsing or units
                // added.
                render.Write("oś długa " + GetString(OS_DLUGA_KEY));
                render.Write(", oś krótka " + GetString(OS_KROTKA_KEY));
                render.Write(", wnęka ");

                int hilum = GetInt(WNEKA_KEY);

                if (hilum == 1)
                {
                    render.Write("widoczna");
                }
                if (hilum == 2)
                {
                    render.Write("niewidoczna");
                }

                // This check is nested inside the single-node check, so UNACZYNIENIE_OB_KEY has no
                // effect while POJEDYNCZE_OB_KEY is false.
                if (GetBool(UNACZYNIENIE_OB_KEY) == true)
                {
                    render.Write(", unaczynienie (obraz dopplerowski): ");

                    int vascularization = GetInt(UNACZYNIENIE_KEY);

                    if (vascularization == 1)
                    {
                        render.Write("obecne");
                    }
                    if (vascularization == 2)
                    {
                        render.Write("nieobecne");
                    }
                    if (vascularization == 3)
                    {
                        render.Write("nieprawidłowe");
                    }
                    // Choice 4 uses the same underline-then-restore pattern as the echo phrase, so
                    // later text returns to the default font.
                    if (vascularization == 4)
                    {
                        render.Font(Render.DefaultUnderlineFont);

                        render.Write("sieć_nieprawidłowych_naczyń_krwionośnych");

                        render.Font(Render.DefaultFont);
                    }
                    if (vascularization == 5)
                    {
                        // Choice 5 writes the free text from UNACZYNIENIE_INNE_KEY in place of a
                        // fixed phrase.
                        render.Write(GetString(UNACZYNIENIE_INNE_KEY));
                    }
                }

                render.NewLine();
            }

            // The render that was passed in is returned, so the caller can keep writing to it.
            return render;
        }
    }
}
