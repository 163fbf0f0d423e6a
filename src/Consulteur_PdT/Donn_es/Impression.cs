/*
 * Prints a beneficiary's administrative sheet over one or more pages, with PrintNextPage called
 * once per page with that page's PrintPageEventArgs. Each section method measures its block with
 * GetBlockHeight or GetDrawStringRect and asks CanPrint whether the block fits between
 * positionIndex and positionMaxi. If it fits, the method draws a rounded container and its rows,
 * then moves positionIndex down. A section that is drawn, or has nothing to show, returns true,
 * and its caller stores that in the section's ...Set flag; those flags survive across pages, so
 * finished sections are skipped on the next page. A block that does not fit returns false up the
 * chain, and PrintNextPage returns true so the next page resumes at that section. Header and
 * footer flags are cleared on every page, and ClearTaskParams clears everything once the last
 * section is done.
 */
using System; 
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Consulteur_PdT.Données
{
    /// <summary>
    /// Classe permettant d'imprimer la fiche administrative d'un bénéficiaire
    /// </summary>
    class Impression
    {
        /// <summary>
        /// Constante représentant une longueur absolue des lignes
        /// </summary>
        private const int sautLigne = 20;

        /// <summary>
        /// Print switches (Impr_...) tested by each section before drawing. A section whose switch
        /// is off returns true at once and so counts as done for the rest of the job.
        /// </summary>
        AppConfig currentConfig;
        /// <summary>
        /// Source of every printed value. Sections read its fields again each time they are
        /// attempted, so a section retried after a page break is measured and drawn from the same
        /// object.
        /// </summary>
        Beneficiaire currentBeneficiaire;
        /// <summary>
        /// Arguments of the page being drawn, stored by InitFormatParams at the start of each
        /// PrintNextPage call. Its Graphics receives every measure and draw call, so no drawing
        /// method may run before InitFormatParams. ClearTaskParams sets it back to null when the
        /// job ends.
        /// </summary>
        PrintPageEventArgs currentTaskParams;
        
        /// <summary>
        /// Completion flags, one per section; the indented ones are sub-blocks of the flag above
        /// them. A flag becomes true once its block is drawn or found empty. The flags persist
        /// across PrintNextPage calls so a continuation page skips finished blocks, and only
        /// ClearTaskParams resets them.
        /// </summary>
        bool titreSet = false;
        /// <summary>
        /// Stays false while any of the sub-block flags under it is pending. SetBeneficiairePart1
        /// then runs again on the next page, redraws the BENEFICIAIRE heading at the top, and
        /// resumes at the first unfinished sub-block.
        /// </summary>
        bool beneficiairePart1Set = false;
            bool donneesAdmSet = false;
            bool coordsBenefCarteSet = false;
            bool coordsBenefSaisiesSet = false;
            bool regimeSet = false;
            bool nirCertifieSet = false;
            bool medecinTraitantSet = false;
        /// <summary>
        /// Until this is true, the fund lookup in SetCaisse is repeated on every page that reaches
        /// it, including a continuation page after the block failed to fit.
        /// </summary>
        bool caisseSet = false;
        /// <summary>
        /// Groups AMO rights, ETM data and work accidents, which print after the fund block. Unlike
        /// part 1, this group has no heading of its own, so a continuation page shows nothing above
        /// its remaining sub-blocks.
        /// </summary>
        bool beneficiairePart2Set = false;
            bool droitsAMOSet = false;
            bool donnesETMSet = false;
            bool atSet = false;
        bool assureSet = false;
        /// <summary>
        /// Like the beneficiary part 1 flag, this stays false while either card sub-block is
        /// pending, so the 'MUTUELLE (Carte Vitale)' heading is drawn again on the continuation
        /// page. SetMutuelleCarte forces both sub-flags to true when the whole section has nothing
        /// to show.
        /// </summary>
        bool mutuelleCarteSet = false;
            bool mutuelleCarteIdentificationSet = false;
            bool coordsMutuelleCarteVitaleSet = false;
        /// <summary>
        /// Same role as mutuelleCarteSet for the paper certificate section and its heading
        /// 'MUTUELLE (Attestation papier)'.
        /// </summary>
        bool mutuelleAttestationPapierSet = false;
            bool mutuelleAttestationPapierIdentificationSet = false;
            bool coordsMutuelleAttestationPapierSet = false;
        bool commentairesSet = false;
        bool medecinSet = false;

        /// <summary>
        /// Set once the European experiments heading and its enabled sub-blocks are done, or when
        /// nothing in them is enabled or filled.
        /// </summary>
        bool donnesExpEuroSet = false;
            bool donnesExpEuroFamilleSet = false;
            bool donnesExpEuroBenefSet = false;

        /// <summary>
        /// Per-page flags that ClearPageParams resets on every PrintNextPage call, so the header
        /// and footer are drawn again on each page.
        /// </summary>
        bool headerSet = false;
        bool footerSet = false;

        /// <summary>
        /// Lowest y a block may reach on the current page. It is recomputed per page by
        /// InitFormatParams, used by CanPrint as the limit, and used by SetFooter as the top of the
        /// footer text.
        /// </summary>
        int positionMaxi; 
        /// <summary>
        /// Y coordinate where the next block starts. The header adds 67, the title 15 plus 90, and
        /// every section adds its height plus a 20-unit gap. It goes back to the page top at the
        /// start of each page.
        /// </summary>
        int positionIndex;
        Brush headerTextBrush = Brushes.Gray;
        Font headerFont = new Font("Tahoma", 8, FontStyle.Regular);

        /// <summary>
        /// Title band style used by SetTitre: bold white 14-point text on a green rounded band with
        /// a one-unit light gray border.
        /// </summary>
        Font titleFont = new Font("Tahoma", 14, FontStyle.Bold);
        Brush titleTextBrush = Brushes.White;
        Brush titleBorderBrush = Brushes.LightGray;
        Brush titleBackgroundBrush = Brushes.Green;

        /// <summary>
        /// Category heading style: white bold 11-point text and a white triangle bullet on a
        /// green-to-white gradient band, framed by a green outline.
        /// </summary>
        Font categoryFont = new Font("Tahoma", 11, FontStyle.Bold);
        Brush categoryTextBrush = Brushes.White;
        /// <summary>
        /// Built on every page in InitFormatParams because the gradient runs across the printable
        /// width, which is only known once a PrintPageEventArgs arrives. It is null before the
        /// first page.
        /// </summary>
        System.Drawing.Drawing2D.LinearGradientBrush categoryBackgroundBrush;
        Brush categoryBorderBrush  = Brushes.Green;

        /// <summary>
        /// Item sub-box style: green bold title and green dot on a light-gray-to-white band, inside
        /// a light gray outline.
        /// </summary>
        Font itemFont = new Font("Tahoma", 10, FontStyle.Bold);
        Brush itemTextBrush = Brushes.Green;
        /// <summary>
        /// Rebuilt per page from the same fullPageGradient as the category brush, so both gradients
        /// fade over the same horizontal span.
        /// </summary>
        System.Drawing.Drawing2D.LinearGradientBrush itemBackgroundBrush;
        Brush itemBorderBrush = Brushes.LightGray;

        /// <summary>
        /// Labels such as 'Nom :' or 'Adresse :' use this bold black font, while values use the
        /// regular dataFont below. Both fonts are 10 point, and each row steps by the 20-unit
        /// sautLigne.
        /// </summary>
        Font fieldFont = new Font("Tahoma", 10, FontStyle.Bold);
        Brush fieldTextBrush = Brushes.Black;

        Font dataFont = new Font("Tahoma", 10, FontStyle.Regular);
        Brush dataTextBrush = Brushes.Black;

        /// <summary>
        /// Footer fonts: bold for the warning lines, regular for the print date line.
        /// </summary>
        Font footerFont1 = new Font("Tahoma", 8, FontStyle.Bold);
        Font footerFont2 = new Font("Tahoma", 8, FontStyle.Regular);
        Brush footerTextBrush = Brushes.Gray;


        /// <summary>
        /// Alignments are assigned in InitFormatParams. centerHoriz centres text inside a rectangle
        /// for the title and footer, and leftHoriz anchors text at a point or at the left of a
        /// measured rectangle.
        /// </summary>
        StringFormat centerHoriz = new StringFormat();
        StringFormat leftHoriz = new StringFormat();
        StringFormat rightHoriz = new StringFormat();

        /// <summary>
        /// One-unit-high rectangle from absoluteTab_Origin to absoluteTab_End. The gradients built
        /// from it are horizontal, so only its x extent matters and any y gets the same colour
        /// ramp.
        /// </summary>
        System.Drawing.Rectangle fullPageGradient;

        /// <summary>
        /// X columns, in page units, shared by all sections. They are set per page from the
        /// printable width by InitFormatParams, so the layout follows the paper size instead of
        /// fixed coordinates.
        /// </summary>
        private int absoluteTab_Center;
        private int absoluteTab_Origin;
        private int absoluteTab_Field;
        private int absoluteTab_Data;
        /// <summary>
        /// Right-hand column, 210 units left of the right edge. It holds NIR values and is the
        /// reference for the second field of several paired rows.
        /// </summary>
        private int absoluteTab_NIR;
        private int absoluteTab_End;
        private int absoluteTab_Item;
        private int absoluteTab_Category;

        /// <summary>
        /// Only stores the configuration and the beneficiary. Nothing is measured or drawn until
        /// PrintNextPage supplies a page, and fonts and StringFormats are created with the
        /// instance.
        /// </summary>
        public Impression(AppConfig configTmp, Beneficiaire beneficiaire)
        {
            currentConfig = configTmp;
            currentBeneficiaire = beneficiaire;
        }


        /// <summary>
        /// Runs after the last section is done. It clears every section flag and the page
        /// arguments, so a further PrintNextPage call on the same instance would start again from
        /// the title.
        /// </summary>
        private void ClearTaskParams()
        {
            // Cleared before ClearPageParams so that call puts positionIndex back to 0 instead of
            // reading margins from the finished page.
            currentTaskParams = null;

            titreSet = false;
                beneficiairePart1Set = false;
                    donneesAdmSet = false;
                    coordsBenefCarteSet = false;
                    coordsBenefSaisiesSet = false;
                    regimeSet = false;
                    nirCertifieSet = false;
                    medecinTraitantSet = false;
                caisseSet = false;
                beneficiairePart2Set = false;
                    droitsAMOSet = false;
                    donnesETMSet = false;
                    atSet = false;
                assureSet = false;
                mutuelleCarteSet = false;
                    mutuelleCarteIdentificationSet = false;
                    coordsMutuelleCarteVitaleSet = false;
                mutuelleAttestationPapierSet = false;
                    mutuelleAttestationPapierIdentificationSet = false;
                    coordsMutuelleAttestationPapierSet = false;
                commentairesSet = false;
                medecinSet = false;

                donnesExpEuroSet = false;
                    donnesExpEuroFamilleSet = false;
                    donnesExpEuroBenefSet = false;

            ClearPageParams();
        }

        /// <summary>
        /// Prepares the page: stores ev, zeroes the margins, and computes the footer limit and
        /// every column x from the printable size. It also rebuilds both gradient brushes and sets
        /// the text alignments. PrintNextPage calls it first on each page, before anything is
        /// measured or drawn.
        /// </summary>
        private void InitFormatParams(PrintPageEventArgs ev)
        {
            currentTaskParams = ev;
            // Zero margins mean the Margins.Top value read by ClearPageParams is 0, so content
            // starts at y = 0 of the page coordinates.
            currentTaskParams.PageSettings.Margins = new Margins(0, 0, 0, 0);
            // Reset here and again by ClearPageParams right after, so every page starts at the top
            // whatever the previous page left.
            positionIndex = 0;

            // 80 units are kept clear above the bottom for the footer. Example: a printable height
            // of 1169 gives positionMaxi = 1089.
            // Mono leaves PrintableArea empty: the whole page is then the printable area.
            RectangleF zone = ev.PageSettings.PrintableArea.IsEmpty ? (RectangleF)ev.PageBounds : ev.PageSettings.PrintableArea;
            positionMaxi = (int)zone.Height - 80;

            // Worked example for a printable width of 827: Center = 413, Origin = 5, End = 822,
            // Field = 45, Data = 240, NIR = 612, Category = 5, Item = 25.
            absoluteTab_Center = (int)zone.Width / 2;
            absoluteTab_Origin = 5;
            absoluteTab_End = (int)zone.Width - 5;
            absoluteTab_Field = absoluteTab_Origin + 40;
            absoluteTab_Data = absoluteTab_Origin + 235;
            absoluteTab_NIR = absoluteTab_End - 210;
            // Categories start at the left edge and item boxes 20 units further in, which visually
            // nests each sub-block inside its category box.
            absoluteTab_Category = absoluteTab_Origin; 
            absoluteTab_Item = absoluteTab_Origin + sautLigne;


            // Spans the same columns as the category boxes, so every gradient runs from full
            // colour at the left edge to white at the right edge.
            fullPageGradient = new System.Drawing.Rectangle(absoluteTab_Origin, 0, absoluteTab_End - absoluteTab_Origin, 1);
            // Category band gradient: green at absoluteTab_Origin fading to white at
            // absoluteTab_End.
            categoryBackgroundBrush = new System.Drawing.Drawing2D.LinearGradientBrush(fullPageGradient, System.Drawing.Color.Green, System.Drawing.Color.White, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            itemBackgroundBrush = new System.Drawing.Drawing2D.LinearGradientBrush(fullPageGradient, System.Drawing.Color.LightGray, System.Drawing.Color.White, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);

            // The same three StringFormat instances are reused by every drawing call. Only their
            // Alignment is set, again on each page.
            centerHoriz.Alignment = StringAlignment.Center;
            leftHoriz.Alignment = StringAlignment.Near;
            rightHoriz.Alignment = StringAlignment.Far;
        }

        /// <summary>
        /// Starts a fresh page. The header and footer must be drawn again, and positionIndex goes
        /// back to the top margin, which is 0 after InitFormatParams, or 0 directly when no page is
        /// active.
        /// </summary>
        private void ClearPageParams()
        {
            headerSet = false;
            footerSet = false;

            if (currentTaskParams != null)
                positionIndex = currentTaskParams.PageSettings.Margins.Top;
            else
                positionIndex = 0;
        }

        /// <summary>
        /// Permet de determiner si l'on peut afficher un bloc ou non
        /// </summary>
        private bool CanPrint(int heightOfBlock)
        {
            // Strict test against positionMaxi. Example with positionMaxi = 1089 and positionIndex
            // = 1000: a block of 85 leaves 4 and fits, while one of 89 leaves 0 and goes to the
            // next page. Only the block is checked, not the 20-unit gap callers add after it.
            return ((this.positionMaxi - (heightOfBlock + this.positionIndex)) > 0);
        }

        /// <summary>
        /// Enumeration pour determiner le type de bloc
        /// </summary>
        private enum BlockType
        {
            /// <summary>
            /// Title band plus the 'Enregistré le' row; GetBlockHeight returns 90 for it.
            /// </summary>
            Titre,
            /// <summary>
            /// Category heading band with a data box below it; GetBlockHeight adds 35 to the
            /// content rows.
            /// </summary>
            Categorie,
            /// <summary>
            /// Heading band drawn alone by DrawCategoryContainer_NoData, whose sub-blocks follow as
            /// separate boxes; counts 33.
            /// </summary>
            CategorieSeule,
            /// <summary>
            /// Titled sub-box drawn by DrawItemContainer; GetBlockHeight adds 25 to the content
            /// rows.
            /// </summary>
            Item,
            /// <summary>
            /// Untitled sub-box drawn by DrawItemContainer_NoTitle; GetBlockHeight adds only 5 to
            /// the content rows.
            /// </summary>
            ItemSansTitre
        };

        /// <summary>
        /// Permet de determiner la hauteur d'un bloc en fonction de ses paramètres
        /// </summary>
        /// <param name="type">Type du bloc</param>
        /// <param name="data">Données du bloc</param>
        private int GetBlockHeight(BlockType type, string[] data)
        {
            // Calcul de la hauteur des données en fonctions des retour chariots
            int result = 0;

            // Each non-empty string counts as many 20-unit rows as it has lines. Example for Item
            // with {"A", "", "B\nC"}: 20 + 0 + 40 = 60, plus 25 gives 85.
            if (data != null)
            {
                foreach (string val in data)
                {
                    // Empty strings add nothing. Callers pass one string per optional row, so
                    // absent rows vanish from the height exactly as they are skipped when drawing.
                    if (val != string.Empty)
                        result += val.Split('\n').Length * sautLigne;
                }

                // When data is given but every string is empty, the result is 0 without the block
                // constant, and each section treats 0 as nothing to print. When data is null, only
                // the constant is returned, e.g. 35 for Categorie, which SetCommentaires and
                // SetMedecinTraitant compare against.
                if (result == 0)
                    return 0;
            }

            // Adds the fixed space for the container's band and padding, according to how the
            // block is drawn.
            switch (type)
            {
                case BlockType.Titre:
                    result += 90;
                    break;

                case BlockType.Categorie:
                    result += 35;
                    break;

                case BlockType.CategorieSeule:
                    result += 33;
                    break;

                case BlockType.Item:
                    result += 25;
                    break;

                case BlockType.ItemSansTitre:
                    result += 5;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Retourne la taille d'une chaine de caratère
        /// </summary>
        private RectangleF GetDrawStringRect(string textToDraw, Font font, int top, int left, int right)
        {
            // Measures how many lines the text wraps into within the width right - left. It
            // returns a rectangle at (left, top) with that width and a height of 20 units per
            // line, not the font's own line height. Callers pass top = -1 when they only need the
            // height, then measure again at the real y and draw into the returned rectangle so the
            // wrapping matches.
            int lineCount = 0;
            int characterCount = 0;
            // Permet de calculer la taille de la zone pour des données multi-lignes
            // (hauteur sans limite : sous Mono, une hauteur 0 ne compte aucune ligne)
            SizeF layout = new SizeF((right - left), float.MaxValue);
            currentTaskParams.Graphics.MeasureString(textToDraw, font, layout, new StringFormat(), out characterCount, out lineCount);
            // Example: a regime label wrapping into 3 lines in the data column, 822 - 240 = 582
            // wide on an 827-wide page, gives a height of 60, the same as three sautLigne rows.
            return new RectangleF(left, top, layout.Width, lineCount * sautLigne);
        }

        /// <summary>
        /// Imprime la page du bordereau
        /// </summary>
        public bool PrintNextPage(PrintPageEventArgs ev)
        {
            // Geometry must be set first, since every later step uses currentTaskParams and the
            // column positions.
            InitFormatParams(ev);
            // Clears the per-page header and footer flags and puts positionIndex at the top for
            // this page.
            ClearPageParams();

            // Header and footer are drawn on every page before any section. The footer is placed
            // at positionMaxi and does not move positionIndex.
            headerSet = SetHeader();

            footerSet = SetFooter();

            // Once the title has been drawn, titreSet keeps it off continuation pages.
            titreSet = SetTitre();
            beneficiairePart1Set = SetBeneficiairePart1();
            // A section returns false only when one of its blocks did not fit. Returning true ends
            // this page, and because the flags keep their values, the next call resumes at the
            // same section.
            if (!beneficiairePart1Set)
                return true;

            // Sections run in a fixed order: beneficiary part 1, fund, beneficiary part 2, insured
            // person, card insurer, paper insurer, comments, doctor, then European experiments.
            caisseSet = SetCaisse();
            if (!caisseSet)
                return true;

            beneficiairePart2Set = SetBeneficiairePart2();
            if (!beneficiairePart2Set)
                return true;

            assureSet = SetAssure();
            if (!assureSet)
                return true;

            mutuelleCarteSet = SetMutuelleCarte();
            if (!mutuelleCarteSet)
                return true;

            mutuelleAttestationPapierSet = SetMutuelleAttestationPapier();
            if (!mutuelleAttestationPapierSet)
                return true;

            commentairesSet = SetCommentaires();
            if (!commentairesSet)
                return true;

            medecinSet = SetMedecin();
            if (!medecinSet)
                return true;

            donnesExpEuroSet = SetDonneesExpEuro();
            if (!donnesExpEuroSet)
                return true;

            // Every section is done. The flags are cleared, and false tells the caller that no
            // further page is needed.
            ClearTaskParams();

            return false;
        }

        /// <summary>
        /// Draws the configured header text at the top of the page and moves positionIndex 67 down.
        /// When Impr_EnTeteBool is off, nothing is drawn and no space is reserved. Always returns
        /// true.
        /// </summary>
        private bool SetHeader()
        {
            if (!headerSet && currentConfig.Impr_EnTeteBool)
            {
                currentTaskParams.Graphics.DrawString(currentConfig.Impr_EnTete, 
                    this.headerFont,
                    this.headerTextBrush, 
                    new Rectangle(
                        absoluteTab_Origin, 
                        positionIndex, 
                        absoluteTab_End,
                        positionIndex + 70
                    ));

                // The next block starts 67 units below the header's top, whatever the length of
                // the header text.
                positionIndex += 67;
            }

            return true;
        }

        /// <summary>
        /// Pied de page
        /// </summary>
        private bool SetFooter()
        {
            if (!footerSet)
            {
                int fontHeight = 30;
                // The footer starts at positionMaxi, inside the 80 units kept clear below it. It
                // is two lines, at +0 and +15, or three lines reaching +30 when the manual-entry
                // warning is printed.
                int topOfText = this.positionMaxi;

                // Attention informations saisies
                if (currentBeneficiaire.BDD_ORIG_ENREG == KitIntegrateur.AccesKitInteg.TRUE)
                {
                    // Only records whose BDD_ORIG_ENREG equals the kit's TRUE value get this extra
                    // line, which pushes the two others 15 units down.
                    currentTaskParams.Graphics.DrawString("ATTENTION : Les informations contenues dans cette fiche ont été saisies manuellement.",
                        this.footerFont1,
                        this.footerTextBrush,
                        new Rectangle(
                            absoluteTab_Origin,
                            topOfText,
                            (absoluteTab_End - absoluteTab_Origin),
                            (topOfText + fontHeight)
                            ),
                        this.centerHoriz
                        );

                    topOfText += 15;
                }

                // Avertissement
                currentTaskParams.Graphics.DrawString("ATTENTION : Ceci n'est pas une attestation de droits. Ce document est à usage exclusif de l'établissement qui l'a édité.",
                    this.footerFont1,
                    this.footerTextBrush,
                    new Rectangle(
                        absoluteTab_Origin,
                        topOfText,
                        (absoluteTab_End - absoluteTab_Origin),
                        (topOfText + fontHeight)
                        ),
                    this.centerHoriz
                    );

                topOfText += 15;

                // Date d'édition
                currentTaskParams.Graphics.DrawString("Imprimé le " + DateTime.Now.ToShortDateString() + " à " + DateTime.Now.ToShortTimeString(),
                    this.footerFont2,
                    this.footerTextBrush,
                    new Rectangle(
                        absoluteTab_Origin,
                        topOfText,
                        (absoluteTab_End - absoluteTab_Origin),
                        (topOfText + fontHeight)
                        ),
                    this.centerHoriz
                    );
            }

            return true;
        }

        /// <summary>
        /// Titre du tableau
        /// </summary>
        private bool SetTitre()
        {
            // Moves 15 down, then checks room for 90 units. If they fit, it draws the title band
            // and the registration date and time row below it.
            if (!titreSet)
            {
                positionIndex += 15;
                int height = GetBlockHeight(BlockType.Titre, null);
                if (CanPrint(height))
                {
                    // The band is 360 wide, centred on absoluteTab_Center, and starts 5 above
                    // positionIndex. On an 827-wide page it spans x 233 to 593.
                    FillBorderedRoundedRectangle(titleBackgroundBrush, absoluteTab_Center - 180, positionIndex - 5, 360, 35, 16, 1, titleBorderBrush);
                    currentTaskParams.Graphics.DrawString("FICHE ADMINISTRATIVE", titleFont, titleTextBrush, new Rectangle(currentTaskParams.MarginBounds.Left, positionIndex, currentTaskParams.MarginBounds.Width, sautLigne), centerHoriz);

                    // The registration row sits 40 below the band top, with the label at Center +
                    // 50 and the value at Center + 170. Both are inside the 90 units reserved for
                    // the title.
                    currentTaskParams.Graphics.DrawString("Enregistré le :", fieldFont, fieldTextBrush, absoluteTab_Center + 50, positionIndex + 40, leftHoriz);
                    currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesConsultation.DATE_ENREG + " à " + currentBeneficiaire.DonneesConsultation.HEURE_ENREG, dataFont, dataTextBrush, absoluteTab_Center + 170, positionIndex + 40, leftHoriz);

                    positionIndex += height;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Bénéficiaire (première partie)
        /// </summary>
        private bool SetBeneficiairePart1()
        {
            // Draws the BENEFICIAIRE heading, then up to six sub-blocks. Administrative data and
            // both address blocks follow their own switches, while regime, certified NIR and
            // attending doctor are always attempted.
            if (!beneficiairePart1Set && currentConfig.Impr_Beneficiaire)
            {
                // Tableau principal
                DrawCategoryContainer_NoData(positionIndex, "BENEFICIAIRE");
                // The heading takes 33 units and is drawn without a room check. If a later
                // sub-block fails, the heading is drawn again at the top of the next page because
                // beneficiairePart1Set stays false.
                positionIndex += GetBlockHeight(BlockType.CategorieSeule, null);

                if (currentConfig.Impr_DonneesAdministratives)
                {
                    // Each sub-block flag keeps its value when this method returns false, so a
                    // retry skips the sub-blocks already printed.
                    donneesAdmSet = SetDonnesAdm();
                    if (!donneesAdmSet)
                        return false;
                }

                if (currentConfig.Impr_CoordonneesBeneficiaireCarte)
                {
                    coordsBenefCarteSet = SetCoordsBenefCarte();
                    if (!coordsBenefCarteSet)
                        return false;
                }

                if (currentConfig.Impr_CoordonneesBeneficiaireSaisies)
                {
                    coordsBenefSaisiesSet = SetCoordsBenefSaisies();
                    if (!coordsBenefSaisiesSet)
                        return false;
                }

                regimeSet = SetRegime();
                if (!regimeSet)
                    return false;

                nirCertifieSet = SetNIRCertifie();
                if (!nirCertifieSet)
                    return false;

                medecinTraitantSet = SetMedecinTraitant();
                if (!medecinTraitantSet)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Administrative data box. The NIR goes on the title row at the right, then name, birth
        /// date, twin rank and quality each take one row when present.
        /// </summary>
        private bool SetDonnesAdm()
        {
            if (!donneesAdmSet)
            {
                // The height counts only the four optional rows, because the NIR shares the title
                // row covered by the Item constant. Example with all four single-line values: 80 +
                // 25 = 105.
                int height = GetBlockHeight(BlockType.Item, new string[]{
                    currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN,
                    currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN,
                    currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.BEN_RNG,
                    currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT
                });

                // All four values are empty, so nothing is drawn, not even the NIR, and the block
                // counts as done.
                if (height == 0)
                    return true;

                if (CanPrint(height))
                {
                    // tempY walks down the rows while positionIndex stays at the block top until
                    // the end.
                    int tempY = positionIndex;

                    DrawItemContainer(tempY, tempY + height, "Données administratives");
                    tempY += 2;

                    // The NIR label is placed at positionIndex and its value at tempY, 2 units
                    // lower. Both are on the title row, at absoluteTab_NIR and NIR + 50.
                    currentTaskParams.Graphics.DrawString("NIR :", fieldFont, fieldTextBrush, absoluteTab_NIR, positionIndex, leftHoriz);
                    currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.InformationsFamille.NIR_ASS + " " + currentBeneficiaire.DonneesFamille.InformationsFamille.CLE_ASS, dataFont, dataTextBrush, absoluteTab_NIR + 50, tempY, leftHoriz);
                    tempY += sautLigne;

                    // Name and first name are joined only to test that at least one exists; they
                    // are printed separated by ten spaces.
                    if (currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Nom, Prénom :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN + "          " + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Né(e) le :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.BEN_RNG != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Rang gémellaire :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.BEN_RNG, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Qualité :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }

                    // The cursor advances by the precomputed height plus a 20-unit gap rather than
                    // by tempY. The outline drawn from that height and the next block's start
                    // therefore always agree.
                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Card address box. 'Adresse :' is written once on the first row, and each non-empty
        /// family address line takes its own row at absoluteTab_Data.
        /// </summary>
        private bool SetCoordsBenefCarte()
        {
            if (!coordsBenefCarteSet)
            {
                int height = GetBlockHeight(BlockType.Item, new string[]{
                    currentBeneficiaire.DonneesFamille.Adresse.ADR_LN1,
                    currentBeneficiaire.DonneesFamille.Adresse.ADR_LN2,
                    currentBeneficiaire.DonneesFamille.Adresse.ADR_LN3,
                    currentBeneficiaire.DonneesFamille.Adresse.ADR_LN4,
                    currentBeneficiaire.DonneesFamille.Adresse.ADR_LN5
                });

                if (height == 0)
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    DrawItemContainer(tempY, tempY + height, "Coordonnées du bénéficiaire de la carte Vitale");

                    // Rows start 22 below the top, past the title drawn at +2 and its 20-unit
                    // gradient band.
                    tempY += 22;
                    currentTaskParams.Graphics.DrawString("Adresse :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);

                    if (currentBeneficiaire.DonneesFamille.Adresse.ADR_LN1 != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.Adresse.ADR_LN1, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesFamille.Adresse.ADR_LN2 != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.Adresse.ADR_LN2, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesFamille.Adresse.ADR_LN3 != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.Adresse.ADR_LN3, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesFamille.Adresse.ADR_LN4 != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.Adresse.ADR_LN4, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesFamille.Adresse.ADR_LN5 != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.Adresse.ADR_LN5, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Address, postcode with city, and two phone numbers typed into the local database. The
        /// address may span several lines.
        /// </summary>
        private bool SetCoordsBenefSaisies()
        {
            if (!coordsBenefSaisiesSet)
            {
                int height = GetBlockHeight(BlockType.Item, new string[]{
                    currentBeneficiaire.BDD_ADR_BEN,
                    currentBeneficiaire.BDD_CP_BEN + currentBeneficiaire.BDD_VILLE_BEN,
                    currentBeneficiaire.BDD_TEL1_BEN,
                    currentBeneficiaire.BDD_TEL2_BEN
                });

                if (height == 0)
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    DrawItemContainer(tempY, tempY + height, "Coordonnées du bénéficiaire saisies");

                    tempY += 22;

                    if (currentBeneficiaire.BDD_ADR_BEN != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Adresse :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.BDD_ADR_BEN, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        // Advances by the address's line count, the same count GetBlockHeight
                        // used, so a two-line address takes 40 units.
                        tempY += currentBeneficiaire.BDD_ADR_BEN.Split('\n').Length * sautLigne;
                    }
                    // Postcode and city share one row, printed with a space between them. The row
                    // appears if either value is present.
                    if (currentBeneficiaire.BDD_CP_BEN + currentBeneficiaire.BDD_VILLE_BEN != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.BDD_CP_BEN + " " + currentBeneficiaire.BDD_VILLE_BEN, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.BDD_TEL1_BEN != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Téléphone 1 :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.BDD_TEL1_BEN, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.BDD_TEL2_BEN != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Téléphone 2 :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.BDD_TEL2_BEN, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }


                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }

            return true;
        }

        private bool SetRegime()
        {
            // The regime text is measured first with top -1, only to get its height. Because it
            // always contains the ' - ' separator, it measures at least one line, so the skip test
            // below checks the fields rather than the height.
            if (!regimeSet)
            {
                // Calcul de la hauteur du regime libelle
                int rggLibHeight = (int)GetDrawStringRect(currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD + " - " + currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_LIB,
                    dataFont,
                    -1,
                    absoluteTab_Data,
                    absoluteTab_End).Height;

                // Calcul de la hauteur des données en fonctions des retour chariots
                int height = GetBlockHeight(BlockType.ItemSansTitre, new string[]{
                    currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.ZONE_SPEC_REG
                }) + rggLibHeight;

                // The block is skipped only when both the regime and the special zone are empty.
                if (currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD + currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_LIB == string.Empty &&
                    currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.ZONE_SPEC_REG == string.Empty)
                    return true;

                // Worked example: a one-line regime label and no special zone give height 20 with
                // no padding, because GetBlockHeight returns 0 for the lone empty zone. Adding a
                // one-line zone gives 20 + 5 + 20 = 45.
                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    DrawItemContainer_NoTitle(tempY, tempY + height);

                    tempY += 2;

                    if (currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD + currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_LIB != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Régime :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        // Measured again at the real y, so the returned rectangle both positions
                        // the text and wraps it the same way as the height computed above.
                        RectangleF rggLibRect = GetDrawStringRect(currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD + " - " + currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_LIB,
                            dataFont,
                            tempY,
                            absoluteTab_Data,
                            absoluteTab_End);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD + " - " + currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_LIB,
                            dataFont,
                            dataTextBrush,
                            rggLibRect,
                            leftHoriz);
                        // Advances by the wrapped height, e.g. 40 when the label breaks onto two
                        // lines.
                        tempY += (int)rggLibRect.Height;
                    }
                    if (currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.ZONE_SPEC_REG != string.Empty)
                    {
                        // The special zone starts at absoluteTab_Field, the label column, so it
                        // uses nearly the full box width and advances by its line count.
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.ZONE_SPEC_REG, dataFont, dataTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        tempY += currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.ZONE_SPEC_REG.Split('\n').Length * sautLigne;
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Certified NIR and certification date on a single row. The block appears only when the
        /// certification flag equals the kit's TRUE value and some data exists.
        /// </summary>
        private bool SetNIRCertifie()
        {
            if (!nirCertifieSet)
            {
                int height = GetBlockHeight(BlockType.ItemSansTitre, new string[] {
                    currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.NIR_CER + currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.DAT_CER
                });

                // Either no data or no certification flag: the block is skipped and counted as
                // done.
                if (height == 0 || currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.FLAG_NIR_CER != KitIntegrateur.AccesKitInteg.TRUE)
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    DrawItemContainer_NoTitle(tempY, tempY + height);

                    tempY += 2;

                    if (currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.NIR_CER + currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.CLE_CER != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("NIR Certifié :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.NIR_CER + " " + currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.CLE_CER, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                    }
                    if (currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.DAT_CER != string.Empty)
                    {
                        // The date sits on the same row as the NIR, with the label at NIR - 60 and
                        // the value at NIR + 100; on an 827-wide page that is x 552 and 712.
                        currentTaskParams.Graphics.DrawString("Date de certification :", fieldFont, fieldTextBrush, absoluteTab_NIR - 60, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.DAT_CER, dataFont, dataTextBrush, absoluteTab_NIR + 100, tempY, leftHoriz);
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Untitled box holding the attending doctor's text, wrapped within the data column.
        /// </summary>
        private bool SetMedecinTraitant()
        {
            if (!medecinTraitantSet)
            {
                // Calcul de la hauteur du texte du médecin traitant
                int traCommentHeight = (int)GetDrawStringRect(currentBeneficiaire.DonneesBeneficiaire.MedecinTraitant.TRA_DEC,
                    dataFont,
                     -1,
                    absoluteTab_Data,
                    absoluteTab_End).Height;

                // Calcul de la hauteur des données en fonctions des retours chariots
                int height = GetBlockHeight(BlockType.ItemSansTitre, null) + traCommentHeight; 

                // 5 is the ItemSansTitre constant alone, meaning TRA_DEC measured zero lines, so
                // there is nothing to print.
                if (height == 5)
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    DrawItemContainer_NoTitle(tempY, tempY + height);

                    tempY += 2;

                    if (currentBeneficiaire.DonneesBeneficiaire.MedecinTraitant.TRA_DEC != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Médecin traitant :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        // Measured again at the real y with the same column bounds, so the drawn
                        // text wraps over exactly the lines counted in the height.
                        RectangleF traCommentRect = GetDrawStringRect(currentBeneficiaire.DonneesBeneficiaire.MedecinTraitant.TRA_DEC,
                            dataFont,
                            tempY,
                            absoluteTab_Data,
                            absoluteTab_End);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesBeneficiaire.MedecinTraitant.TRA_DEC,
                            dataFont,
                            dataTextBrush,
                            traCommentRect,
                            leftHoriz);
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fund box, looked up in the local database from the regime code, fund number and centre
        /// found in the family data.
        /// </summary>
        private bool SetCaisse()
        {
            if (!caisseSet && currentConfig.Impr_Caisse)
            {
                // This query runs each time the section is attempted, so a fund block pushed to
                // the next page is looked up again there.
                Caisse[] caisses = Consulteur_PdT.BDD.AccesBDD.RechercherCaisses(Consulteur_PdT.BDD.ModeRecherche.Numero, currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD, currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_CAI, currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_UGE);

                // On essaiera de chercher avec un centre à "0000"
                if (caisses.Length == 0)
                {
                    caisses = Consulteur_PdT.BDD.AccesBDD.RechercherCaisses(Consulteur_PdT.BDD.ModeRecherche.Numero, currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD, currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_CAI, "0000");
                }

                Caisse caisse = null;

                // Only an unambiguous match is used. Zero results or several results both fall
                // back to a new Caisse, so no candidate is picked arbitrarily.
                if (caisses.Length == 1)
                {
                    caisse = caisses[0];
                }
                else
                {
                    caisse = new Caisse();
                }

                // Calcul de la hauteur des données en fonctions des retours chariots
                int height = GetBlockHeight(BlockType.Categorie, new string[]{
                    caisse.BDD_NOM_CAISSE,
                    caisse.BDD_ADR1_CAISSE,
                    caisse.BDD_CP_CAISSE + caisse.BDD_VILLE_CAISSE + caisse.BDD_CEDEX_CAISSE,
                    caisse.BDD_TEL_CAISSE,
                    caisse.BDD_FAX_CAISSE,
                    caisse.BDD_COMMENT_CAISSE
                });

                // Si on a rien à afficher...
                if (height == 0)
                    return true;

                // Example: name, a one-line address, the postcode row and a phone number give 80 +
                // 35 = 115.
                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    DrawCategoryContainer(tempY, tempY + height, "CAISSE");

                    // 30 clears the category band, whose height DrawCategoryContainer sets at 30.
                    tempY += 30;

                    if (caisse.BDD_NOM_CAISSE != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Nom :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(caisse.BDD_NOM_CAISSE, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (caisse.BDD_ADR1_CAISSE != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Adresse :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(caisse.BDD_ADR1_CAISSE, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        // A multi-line address advances by its line count, as counted in the
                        // height.
                        tempY += caisse.BDD_ADR1_CAISSE.Split('\n').Length * sautLigne;
                    }
                    // Postcode, city and CEDEX share one row, printed with spaces between them.
                    if (caisse.BDD_CP_CAISSE + caisse.BDD_VILLE_CAISSE + caisse.BDD_CEDEX_CAISSE != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString(caisse.BDD_CP_CAISSE + " " + caisse.BDD_VILLE_CAISSE + " " + caisse.BDD_CEDEX_CAISSE, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (caisse.BDD_TEL_CAISSE != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Téléphone :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(caisse.BDD_TEL_CAISSE, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (caisse.BDD_FAX_CAISSE != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Fax :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(caisse.BDD_FAX_CAISSE, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (caisse.BDD_COMMENT_CAISSE != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Commentaire :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(caisse.BDD_COMMENT_CAISSE, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        // A multi-line comment advances by its line count, matching the height.
                        tempY += caisse.BDD_COMMENT_CAISSE.Split('\n').Length * sautLigne;
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs after the fund block. AMO rights are always attempted, while ETM data and work
        /// accidents follow their switches. It returns false only when a sub-block did not fit.
        /// </summary>
        private bool SetBeneficiairePart2()
        {
            if (!beneficiairePart2Set && currentConfig.Impr_Beneficiaire)
            {
                droitsAMOSet = SetDroitsAMO();
                if (!droitsAMOSet)
                    return false;

                if (currentConfig.Impr_DonneesETM)
                {
                    donnesETMSet = SetDonneesETM();
                    if (!donnesETMSet)
                        return false;
                }

                if (currentConfig.Impr_AccidentsDuTravail)
                {
                    atSet = SetAccidentsTravail();
                    if (!atSet)
                        return false;
                }

            }
            return true;
        }

        /// <summary>
        /// Mandatory-insurance rights: a 'Validité' label row, then one 'du … au …' row for each of
        /// the up-to-three periods that are present.
        /// </summary>
        private bool SetDroitsAMO()
        {
            if (!droitsAMOSet)
            {
                // Calcul de la hauteur des données en fonctions des retour chariots
                int height = GetBlockHeight(BlockType.Item, new string[]{
                    currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_1 +
                    currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_2 +
                    currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_3,
                    currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_1,
                    currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_2,
                    currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_3
                });

                // The first string joins all six dates and gives the label row, and each period
                // adds one more row. Example with two periods: 20 + 20 + 20 + 25 = 85. The block
                // is also skipped when NB_DRT_AMO is "0".
                if ((height == 0) || (currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NB_DRT_AMO == "0"))
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    DrawItemContainer(tempY, tempY + height, "Droits à l'assurance maladie obligatoire");
                    tempY += 22;

                    // Test d'affichage de l'info 'droits estimés ouverts' pour ce bénéficiaire
                    if ((currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_1 +
                        currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_2 +
                        currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_3) != string.Empty)
                    {
                        string ouverts = string.Empty;

                        // Open or closed status is computed only for records not entered manually.
                        // For manually entered records, the label reads just 'Validité :'.
                        if (currentBeneficiaire.BDD_ORIG_ENREG != KitIntegrateur.AccesKitInteg.TRUE)
                        {
                            // Rights are open when any period satisfies start <= today < end. The
                            // end bound is compared with <, so it is excluded from the open range.
                            if ((KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_1) <= DateTime.Today) && (DateTime.Today < KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_1)) ||
                                (KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_2) <= DateTime.Today) && (DateTime.Today < KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_2)) ||
                                (KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_3) <= DateTime.Today) && (DateTime.Today < KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_3)))
                            {
                                ouverts = "(droits OUVERTS ce jour) ";
                            }
                            else
                            {
                                ouverts = "(droits FERMES ce jour) ";
                            }
                        }

                        currentTaskParams.Graphics.DrawString("Validité " + ouverts + ":", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        tempY += sautLigne;
                    }


                    if (currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_1 != string.Empty)
                    {
                        // Dates go through GetPrintableDate for display, while the status above
                        // used GetDate for comparison.
                        currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_1) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_1), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_2 != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_2) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_2), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_3 != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_3) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_3), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// ETM box: a 'Validité' row, then one row per filled period out of seven with dates and
        /// coverage code, then the free ETM label wrapped across the box.
        /// </summary>
        private bool SetDonneesETM()
        {
            if (!donnesETMSet)
            {
                // Calcul de la hauteur des données en fonctions des retour chariots
                int height = GetBlockHeight(BlockType.Item, new string[]{
                    currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_1 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_1 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_1 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_1 +
                    currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_2 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_2 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_2 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_2 +
                    currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_3 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_3 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_3 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_3 +
                    currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_4 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_4 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_4 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_4 +
                    currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_5 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_5 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_5 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_5 +
                    currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_6 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_6 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_6 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_6 +
                    currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_7 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_7 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_7 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_7,
                    currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_1 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_1 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_1 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_1,
                    currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_2 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_2 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_2 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_2,
                    currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_3 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_3 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_3 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_3,
                    currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_4 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_4 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_4 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_4,
                    currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_5 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_5 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_5 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_5,
                    currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_6 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_6 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_6 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_6,
                    currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_7 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_7 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_7 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_7
                }) + (int)GetDrawStringRect(currentBeneficiaire.DonneesProtegees.DonneesETM.LIB_ETM,
                   dataFont,
                   -1,
                   absoluteTab_Field,
                   absoluteTab_End).Height;

                // The height joins the label row, one row per period and the measured LIB_ETM.
                // When all periods are empty, GetBlockHeight returns 0 without its 25, so a block
                // holding only LIB_ETM is sized by the measured label alone.
                if (height == 0)
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    // On an 827-wide page, Data = 240, so 'Code couverture' sits at x 540 and its
                    // value at x 690.
                    int col1 = absoluteTab_Data + 300;
                    int col2 = col1 + 150;

                    DrawItemContainer(tempY, tempY + height, "Données ETM");
                    tempY += 22;

                    {
                        if (currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_1 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_1 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_1 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_1 +
                            currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_2 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_2 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_2 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_2 +
                            currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_3 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_3 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_3 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_3 +
                            currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_4+ currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_4 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_4 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_4 + 
                            currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_5+ currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_5 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_5 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_5 +
                            currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_6 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_6 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_6 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_6 + 
                            currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_7+ currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_7 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_7 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_7 != string.Empty)
                        {
                            // The label row appears when any of the seven periods has data,
                            // matching the first string counted in the height.
                            currentTaskParams.Graphics.DrawString("Validité :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                            tempY += sautLigne;
                        }

                        if (currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_1 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_1 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_1 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_1 != string.Empty)
                        {
                            currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_1) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_1), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString("Code couverture :", fieldFont, fieldTextBrush, col1, tempY, leftHoriz);
                            // ALD code and situation code are joined with no separator.
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_1 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_1, dataFont, dataTextBrush, col2, tempY, leftHoriz);
                            tempY += sautLigne;
                        }
                        if (currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_2 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_2 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_2 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_2 != string.Empty)
                        {
                            currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_2) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_2), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString("Code couverture :", fieldFont, fieldTextBrush, col1, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_2 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_2, dataFont, dataTextBrush, col2, tempY, leftHoriz);
                            tempY += sautLigne;
                        }
                        if (currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_3 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_3 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_3 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_3 != string.Empty)
                        {
                            currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_3) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_3), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString("Code couverture :", fieldFont, fieldTextBrush, col1, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_3 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_3, dataFont, dataTextBrush, col2, tempY, leftHoriz);
                            tempY += sautLigne;
                        }
                        if (currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_4 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_4 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_4 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_4 != string.Empty)
                        {
                            currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_4) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_4), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString("Code couverture :", fieldFont, fieldTextBrush, col1, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_4 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_4, dataFont, dataTextBrush, col2, tempY, leftHoriz);
                            tempY += sautLigne;
                        }
                        if (currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_5 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_5 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_5 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_5 != string.Empty)
                        {
                            currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_5) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_5), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString("Code couverture :", fieldFont, fieldTextBrush, col1, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_5 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_5, dataFont, dataTextBrush, col2, tempY, leftHoriz);
                            tempY += sautLigne;
                        }
                        if (currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_6 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_6 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_6 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_6 != string.Empty)
                        {
                            currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_6) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_6), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString("Code couverture :", fieldFont, fieldTextBrush, col1, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_6 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_6, dataFont, dataTextBrush, col2, tempY, leftHoriz);
                            tempY += sautLigne;
                        }
                        if (currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_7 + currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_7 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_7 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_7 != string.Empty)
                        {
                            currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_7) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_7), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString("Code couverture :", fieldFont, fieldTextBrush, col1, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_7 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_7, dataFont, dataTextBrush, col2, tempY, leftHoriz);
                            tempY += sautLigne;
                        }
                    }

                    if (currentBeneficiaire.DonneesProtegees.DonneesETM.LIB_ETM != string.Empty)
                    {
                        // Measured from absoluteTab_Field, the same bounds used for the height, so
                        // the drawn wrapping matches the reserved space.
                        RectangleF libEtmRect = GetDrawStringRect(currentBeneficiaire.DonneesProtegees.DonneesETM.LIB_ETM,
                            dataFont,
                            tempY,
                            absoluteTab_Field,
                            absoluteTab_End);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesETM.LIB_ETM,
                             dataFont,
                             dataTextBrush,
                            libEtmRect,
                             leftHoriz);
                        tempY += currentBeneficiaire.DonneesProtegees.DonneesETM.LIB_ETM.Split('\n').Length * sautLigne;
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Up to three work accidents. Each is counted and drawn only when its flag equals the
        /// kit's TRUE value, one row each with managing body, management code and identifier.
        /// </summary>
        private bool SetAccidentsTravail()
        {
            if (!atSet)
            {
                // Calcul de la hauteur des données en fonctions des retour chariots
                int height = GetBlockHeight(BlockType.Item, new string[]{
                    (currentBeneficiaire.DonneesFamille.AccidentsTravail.FLAG_AT1 == KitIntegrateur.AccesKitInteg.TRUE) ? currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE1 + currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT1 + currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT1 : string.Empty,
                    (currentBeneficiaire.DonneesFamille.AccidentsTravail.FLAG_AT2 == KitIntegrateur.AccesKitInteg.TRUE) ? currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE2 + currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT2 + currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT2 : string.Empty,
                    (currentBeneficiaire.DonneesFamille.AccidentsTravail.FLAG_AT3 == KitIntegrateur.AccesKitInteg.TRUE) ? currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE3 + currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT3 + currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT3 : string.Empty
                });

                // Example with AT1 and AT3 flagged and filled: 20 + 20 + 25 = 65.
                if (height == 0)
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    // On an 827-wide page, 'Code gestion' sits at x 622 with its value at x 742,
                    // while 'Identifiant' sits at Center - 20 = 393 with its value at x 493. On
                    // paper, the identifier therefore falls between the managing body and the
                    // code.
                    int xSeparation = absoluteTab_NIR + 10;
                    int col1 = xSeparation + 120;


                    DrawItemContainer(tempY, tempY + height, "Accidents du travail");
                    tempY += 22;

                    if (currentBeneficiaire.DonneesFamille.AccidentsTravail.FLAG_AT1 == KitIntegrateur.AccesKitInteg.TRUE &&
                        (currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE1 + currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT1 + currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT1 != string.Empty))
                    {
                        currentTaskParams.Graphics.DrawString("AT1    Organisme gestion :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE1, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);

                        currentTaskParams.Graphics.DrawString("Code gestion :", fieldFont, fieldTextBrush, xSeparation, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT1, dataFont, dataTextBrush, col1, tempY, leftHoriz);

                        currentTaskParams.Graphics.DrawString("Identifiant :", fieldFont, fieldTextBrush, absoluteTab_Center - sautLigne, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT1, dataFont, dataTextBrush, absoluteTab_Center + 80, tempY, leftHoriz);

                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesFamille.AccidentsTravail.FLAG_AT2 == KitIntegrateur.AccesKitInteg.TRUE &&
                        (currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE2 + currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT2 + currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT2 != string.Empty))
                    {
                        currentTaskParams.Graphics.DrawString("AT2    Organisme gestion :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE2, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);

                        currentTaskParams.Graphics.DrawString("Code gestion :", fieldFont, fieldTextBrush, xSeparation, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT2, dataFont, dataTextBrush, col1, tempY, leftHoriz);

                        currentTaskParams.Graphics.DrawString("Identifiant :", fieldFont, fieldTextBrush, absoluteTab_Center - sautLigne, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT2, dataFont, dataTextBrush, absoluteTab_Center + 80, tempY, leftHoriz);

                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesFamille.AccidentsTravail.FLAG_AT3 == KitIntegrateur.AccesKitInteg.TRUE &&
                        (currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE3 + currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT3 + currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT3 != string.Empty))
                    {
                        currentTaskParams.Graphics.DrawString("AT3    Organisme gestion :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE3, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);

                        currentTaskParams.Graphics.DrawString("Code gestion :", fieldFont, fieldTextBrush, xSeparation, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT3, dataFont, dataTextBrush, col1, tempY, leftHoriz);

                        currentTaskParams.Graphics.DrawString("Identifiant :", fieldFont, fieldTextBrush, absoluteTab_Center - sautLigne, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT3, dataFont, dataTextBrush, absoluteTab_Center + 80, tempY, leftHoriz);

                        tempY += sautLigne;
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Insured-person category: NIR on the heading row, then rows for name, birth date, twin
        /// rank, wrapped regime, fund, centre and code, migration label, AMO family service with
        /// its dates, and birth name.
        /// </summary>
        private bool SetAssure()
        {
            if (!assureSet && currentConfig.Impr_Assure)
            {
                // Measured with top -1 only to add the regime's wrapped height to the block.
                RectangleF regimeRect = GetDrawStringRect(
                    currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD + currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_LIB,
                    dataFont,
                    -1,
                    absoluteTab_Data,
                    absoluteTab_End);


                // Calcul de la hauteur des données en fonctions des retours chariots
                int height = GetBlockHeight(BlockType.Categorie, new string[]{
                    currentBeneficiaire.DonnesAssure.NOM_USG_ASS + currentBeneficiaire.DonnesAssure.PRM_USG_ASS,
                    currentBeneficiaire.DonnesAssure.NAIS_ASS,
                    currentBeneficiaire.DonnesAssure.RNG_ASS,
                    currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_CAI + currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_UGE + currentBeneficiaire.DonneesFamille.InformationsFamille.GST_COD,
                    currentBeneficiaire.DonneesFamille.InformationsFamille.LIB_MIG,
                    currentBeneficiaire.DonneesFamille.ServiceAMOFamille.LIB_COD_SEF,
                    currentBeneficiaire.DonneesFamille.ServiceAMOFamille.DEB_SEF + currentBeneficiaire.DonneesFamille.ServiceAMOFamille.FIN_SEF,
                    currentBeneficiaire.DonneesFamille.NomPatronymique.NOM_PAT
                }) + (int)regimeRect.Height;

                if (height == 0)
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    // On an 827-wide page, the 'Centre' label is at x 413 with its value at x 483,
                    // and 'Code gestion' is at x 612 with its value at x 732.
                    int col1 = absoluteTab_Center;
                    int col2 = col1 + 70;

                    int col3 = absoluteTab_NIR;
                    int col4 = col3 + 120;

                    DrawCategoryContainer(tempY, tempY + height, "ASSURE");
                    // The NIR is drawn 7 below the top, inside the 30-unit heading band on the
                    // right. The first data row then starts at +31.
                    tempY += 7;

                    currentTaskParams.Graphics.DrawString("NIR :", fieldFont, fieldTextBrush, absoluteTab_NIR, tempY, leftHoriz);
                    currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.InformationsFamille.NIR_ASS + " " + currentBeneficiaire.DonneesFamille.InformationsFamille.CLE_ASS, dataFont, dataTextBrush, absoluteTab_NIR + 50, tempY, leftHoriz);
                    tempY += 24;

                    if (currentBeneficiaire.DonnesAssure.NOM_USG_ASS + currentBeneficiaire.DonnesAssure.PRM_USG_ASS != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Nom, Prénom :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonnesAssure.NOM_USG_ASS + ", " + currentBeneficiaire.DonnesAssure.PRM_USG_ASS, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonnesAssure.NAIS_ASS != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Né(e) le :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonnesAssure.NAIS_ASS, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonnesAssure.RNG_ASS != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Rang gémellaire :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonnesAssure.RNG_ASS, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD + currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_LIB != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Régime d'affiliation :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        RectangleF rggLibRect = GetDrawStringRect(currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD + currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_LIB,
                            dataFont, tempY,
                            absoluteTab_Data,
                            absoluteTab_End);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD + " - " + currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_LIB, dataFont, dataTextBrush, rggLibRect, leftHoriz);
                        tempY += (int)rggLibRect.Height;
                    }
                    // Fund, centre and management code share one row across four columns. The row
                    // prints when any of the three exists.
                    if (currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_CAI + currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_UGE + currentBeneficiaire.DonneesFamille.InformationsFamille.GST_COD != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Caisse :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_CAI, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);

                        currentTaskParams.Graphics.DrawString("Centre :", fieldFont, fieldTextBrush, col1, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_UGE, dataFont, dataTextBrush, col2, tempY, leftHoriz);

                        currentTaskParams.Graphics.DrawString("Code gestion :", fieldFont, fieldTextBrush, col3, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.InformationsFamille.GST_COD, dataFont, dataTextBrush, col4, tempY, leftHoriz);

                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesFamille.InformationsFamille.LIB_MIG != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.InformationsFamille.LIB_MIG, dataFont, dataTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        // The migration label may span several lines and advances by its line
                        // count.
                        tempY += currentBeneficiaire.DonneesFamille.InformationsFamille.LIB_MIG.Split('\n').Length * sautLigne;
                    }
                    if (currentBeneficiaire.DonneesFamille.ServiceAMOFamille.LIB_COD_SEF != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.ServiceAMOFamille.LIB_COD_SEF, dataFont, dataTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesFamille.ServiceAMOFamille.DEB_SEF + currentBeneficiaire.DonneesFamille.ServiceAMOFamille.FIN_SEF != string.Empty)
                    {
                        // The AMO family service dates print from the label column with no field
                        // label before them.
                        currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesFamille.ServiceAMOFamille.DEB_SEF) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesFamille.ServiceAMOFamille.FIN_SEF), dataFont, dataTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesFamille.NomPatronymique.NOM_PAT != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Nom patronymique :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);

                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesFamille.NomPatronymique.NOM_PAT, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Card complementary-insurer heading, followed by the identification and coordinates
        /// sub-blocks. It first measures both sub-blocks itself, to decide whether the heading is
        /// needed and how much room must follow it.
        /// </summary>
        private bool SetMutuelleCarte()
        {
            if (!mutuelleCarteSet && currentConfig.Impr_Beneficiaire)
            {
                // Runs only when card identification or card coordinates is switched on; otherwise
                // the section is done at once.
                if (currentConfig.Impr_MutuelleCarte || currentConfig.Impr_CoordonneesMutuelleCarte)
                {
                    // Type de convention
                    string conv = string.Empty;
                    // TYP_COMP values 1, 2 and 3 map to the three convention labels. Any other
                    // value leaves conv empty, and the identification sub-block below is then not
                    // attempted.
                    if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP == "1")
                        conv = "GESTION UNIQUE RO";
                    else if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP == "2")
                        conv = "GESTION SEPAREE";
                    else if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP == "3")
                        conv = "CMU";

                    // Contrats garantis concaténés
                    string debutTextIdentification = (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_1 == KitIntegrateur.AccesKitInteg.TRUE ? "Honoraires" : string.Empty) + " - " +
                                                                                (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_2 == KitIntegrateur.AccesKitInteg.TRUE ? "Pharmacie" : string.Empty) + " - " +
                                                                                (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_3 == KitIntegrateur.AccesKitInteg.TRUE ? "Transport" : string.Empty) + " - " +
                                                                                (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_4 == KitIntegrateur.AccesKitInteg.TRUE ? "Prothèse dentaire" : string.Empty) + " - " +
                                                                                (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_5 == KitIntegrateur.AccesKitInteg.TRUE ? "Hospitalisation" : string.Empty) + " - " +
                                                                                (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_6 == KitIntegrateur.AccesKitInteg.TRUE ? "Forfait journalier" : string.Empty) + " - " +
                                                                                (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_7 == KitIntegrateur.AccesKitInteg.TRUE ? "Chambre particulière" : string.Empty) + " - " +
                                                                                (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_8 == KitIntegrateur.AccesKitInteg.TRUE ? "Frais d'accompagnement" : string.Empty);
                    // Trim strips separators only at the ends, so separators between empty slots
                    // remain. With guarantees 1 and 3, the result is 'Honoraires -  - Transport'.
                    // This string is only measured here, never drawn.
                    string identificationText = debutTextIdentification.Trim(new char[] { '-', ' ' });

                    // Calcul de la hauteur des données en fonctions des retour chariots
                    int height = GetBlockHeight(BlockType.ItemSansTitre, new string[]{
                        // Droits CMU
                        currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_1 +
                        currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_2 +
                        currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_3,
                        currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_1,
                        currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_2,
                        currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_3,
                        // Droits de la complémentaire
                        currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_1 +
                        currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_2 +
                        currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_3,
                        currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_1,
                        currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_2,
                        currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_3,
                        // le reste
                        conv,
                        currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IND_STS,
                        currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.TYP_SER + currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.SER_ASS,
                        currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.ADH_NUM + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.CPL_EDI,
                        currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.ROU_FLX,
                        currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IDT_HOT + currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.NOM_DOM
                    });

                    // The insurer text, contract list and processing indicator are measured at top
                    // -1 and added as wrapped heights, following the same sum as
                    // SetMutuelleCarteIdentification.
                    RectangleF mutuelleRect = GetDrawStringRect(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.LIB_CMU,
                            dataFont,
                            -1,
                            absoluteTab_Data,
                            absoluteTab_End);
                    height += (int)mutuelleRect.Height;

                    RectangleF contractRect = GetDrawStringRect(identificationText,
                           dataFont,
                           -1,
                           absoluteTab_Data,
                           absoluteTab_End);
                    height += (int)contractRect.Height;

                    RectangleF trtSDRect = GetDrawStringRect(currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IND_TRT,
                           dataFont,
                           -1,
                           absoluteTab_Data,
                           absoluteTab_End);
                    height += (int)trtSDRect.Height;

                    // The coordinates are measured from the database record for NUM_AMC_MUT. A
                    // single match with a non-empty number is used, and anything else gives a new
                    // Mutuelle.
                    Mutuelle[] mutuelles = Consulteur_PdT.BDD.AccesBDD.RechercherMutuelles(Consulteur_PdT.BDD.ModeRecherche.Numero, currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT);

                    Mutuelle mutuelle = null;

                    if ((mutuelles.Length != 1) || (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT == string.Empty))
                    {
                        mutuelle = new Mutuelle();
                    }
                    else
                    {
                        mutuelle = mutuelles[0];
                    }

                    // Calcul de la hauteur des données en fonctions des retour chariots
                    int heightCoordonneesMutuelle = GetBlockHeight(BlockType.Item, new string[]{
                        mutuelle.BDD_NOM_MUT,
                        mutuelle.BDD_ADR_MUT,
                        mutuelle.BDD_CP_MUT + mutuelle.BDD_VILLE_MUT,
                        mutuelle.BDD_TEL_MUT
                    });

                    // Neither sub-block has anything to show, so both sub-flags are marked done,
                    // and returning true makes the whole card section count as finished.
                    if ((height + heightCoordonneesMutuelle) == 0)
                    {
                        mutuelleCarteIdentificationSet = true;
                        coordsMutuelleCarteVitaleSet = true;
                        return true;
                    }

                    // Room needed after the heading: the identification block when enabled and
                    // non-empty, otherwise the coordinates block when enabled and non-empty,
                    // otherwise none. Example: an identification block of 145 gives CanPrint(180),
                    // so the heading is not left alone at the bottom of a page.
                    int addHeightCat = 0;
                    if (currentConfig.Impr_MutuelleCarte && height != 0)
                        addHeightCat = height;
                    else if (currentConfig.Impr_CoordonneesMutuelleCarte && heightCoordonneesMutuelle != 0)
                        addHeightCat = heightCoordonneesMutuelle;

                    // 35 is checked, while drawing the heading advances positionIndex by the
                    // CategorieSeule value of 33.
                    if (CanPrint(35 + addHeightCat))
                    {
                        DrawCategoryContainer_NoData(positionIndex, "MUTUELLE (Carte Vitale)");
                        positionIndex += GetBlockHeight(BlockType.CategorieSeule, null);
                    }
                    else
                    {
                        return false;
                    }

                    if (currentConfig.Impr_MutuelleCarte)
                    {
                        // The identification block is attempted only for convention types 1 to 3.
                        // Otherwise its flag stays false and the block is passed over on every
                        // page.
                        if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP == "1" ||
                            currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP == "2" ||
                            currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP == "3")
                        {
                            mutuelleCarteIdentificationSet = SetMutuelleCarteIdentification();
                            if (!mutuelleCarteIdentificationSet)
                                return false;
                        }
                    }

                    // Coordinates are attempted whatever the convention type, as long as their
                    // switch is on.
                    if (currentConfig.Impr_CoordonneesMutuelleCarte)
                    {
                        coordsMutuelleCarteVitaleSet = SetCoordonneesMutuelleCarte();
                        if (!coordsMutuelleCarteVitaleSet)
                            return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Untitled box for the card insurer: number and label, contracts, CMU and complementary
        /// validity periods with open or closed status, convention, then confidential indicators
        /// when FLAG_DON_COMP equals the kit's TRUE value.
        /// </summary>
        private bool SetMutuelleCarteIdentification()
        {
            if (!mutuelleCarteIdentificationSet)
            {
                // Type de convention
                string conv = string.Empty;
                if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP == "1")
                    conv = "GESTION UNIQUE RO";
                else if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP == "2")
                    conv = "GESTION SEPAREE";
                else if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP == "3")
                    conv = "CMU";

                // Contrats garantis concaténés
                string contratsGaran = (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_1 == KitIntegrateur.AccesKitInteg.TRUE ? "Honoraires - " : string.Empty) +
                                                                        (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_2 == KitIntegrateur.AccesKitInteg.TRUE ? "Pharmacie - " : string.Empty) +
                                                                        (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_3 == KitIntegrateur.AccesKitInteg.TRUE ? "Transport - " : string.Empty) +
                                                                        (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_4 == KitIntegrateur.AccesKitInteg.TRUE ? "Prothèse dentaire - " : string.Empty) +
                                                                        (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_5 == KitIntegrateur.AccesKitInteg.TRUE ? "Hospitalisation - " : string.Empty) +
                                                                        (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_6 == KitIntegrateur.AccesKitInteg.TRUE ? "Forfait journalier - " : string.Empty) +
                                                                        (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_7 == KitIntegrateur.AccesKitInteg.TRUE ? "Chambre particulière - " : string.Empty) +
                                                                        (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_8 == KitIntegrateur.AccesKitInteg.TRUE ? "Frais d'accompagnement" : string.Empty);
                // Each present guarantee except the eighth ends with ' - ', and Trim removes the
                // trailing separator. Example with guarantees 1 and 3: 'Honoraires - Transport - '
                // becomes 'Honoraires - Transport'.
                string identificationText = contratsGaran.Trim(new char[] { '-', ' ' });

                // Calcul de la hauteur des données en fonctions des retour chariots
                int height = GetBlockHeight(BlockType.ItemSansTitre, new string[]{
                // Droits CMU
                currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_1 +
                currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_2 +
                currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_3,
                currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_1,
                currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_2,
                currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_3,
                // Droits de la complémentaire
                currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_1 +
                currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_2 +
                currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_3,
                currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_1,
                currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_2,
                currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_3,
                // le reste
                conv,
                currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IND_STS,
                currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.TYP_SER + currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.SER_ASS,
                currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.ADH_NUM + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.CPL_EDI,
                currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.ROU_FLX,
                currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IDT_HOT + currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.NOM_DOM
                }) + (int)GetDrawStringRect(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.LIB_CMU,
                           dataFont,
                           -1,
                           absoluteTab_Data,
                           absoluteTab_End).Height + (int)GetDrawStringRect(identificationText,
                           dataFont,
                           -1,
                           absoluteTab_Data,
                           absoluteTab_End).Height + (int)GetDrawStringRect(currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IND_TRT,
                           dataFont,
                           -1,
                           absoluteTab_Data,
                           absoluteTab_End).Height;

                if (height == 0)
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;

                    int col1 = absoluteTab_Data;
                    // On an 827-wide page, col3 = 512 and col4 = 632, which hold the second field
                    // of the paired rows below.
                    int col3 = absoluteTab_NIR - 100;
                    int col4 = col3 + 120;

                    DrawItemContainer_NoTitle(tempY, tempY + height);

                    tempY += 2;

                    if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.LIB_CMU != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Mutuelle :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        // Measured at tempY + 2 while the label is at tempY, so the value sits 2
                        // units below its label and advances by its wrapped height.
                        RectangleF mutuelleRect = GetDrawStringRect(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.LIB_CMU, dataFont, tempY + 2, absoluteTab_Data, absoluteTab_End);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT + " - " + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.LIB_CMU, dataFont, dataTextBrush, mutuelleRect, leftHoriz);
                        tempY += (int)mutuelleRect.Height;
                    }
                    // Contracts and the confidential rows further down are drawn only when
                    // FLAG_DON_COMP equals the kit's TRUE value.
                    if (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.FLAG_DON_COMP == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        // Garanties
                        if (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_1 == KitIntegrateur.AccesKitInteg.TRUE ||
                            currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_2 == KitIntegrateur.AccesKitInteg.TRUE ||
                            currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_3 == KitIntegrateur.AccesKitInteg.TRUE ||
                            currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_4 == KitIntegrateur.AccesKitInteg.TRUE ||
                            currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_5 == KitIntegrateur.AccesKitInteg.TRUE ||
                            currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_6 == KitIntegrateur.AccesKitInteg.TRUE ||
                            currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_7 == KitIntegrateur.AccesKitInteg.TRUE ||
                            currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_8 == KitIntegrateur.AccesKitInteg.TRUE)
                        {
                            currentTaskParams.Graphics.DrawString("Contrats :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                            RectangleF contratRect = GetDrawStringRect(identificationText, dataFont, tempY, absoluteTab_Data, absoluteTab_End);
                            currentTaskParams.Graphics.DrawString(identificationText, dataFont, dataTextBrush, contratRect, leftHoriz);
                            tempY += (int)contratRect.Height;
                        }
                    }

                    if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_1 +
                            currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_2 +
                            currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_3 != string.Empty)
                    {
                        string ouverts = string.Empty;

                        // Same rule as for AMO rights: no status for manually entered records, and
                        // a period is open when start <= today < end.
                        if (currentBeneficiaire.BDD_ORIG_ENREG != KitIntegrateur.AccesKitInteg.TRUE)
                        {
                            if ((KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_1) <= DateTime.Today) && (DateTime.Today < KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_1)) ||
                                (KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_2) <= DateTime.Today) && (DateTime.Today < KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_2)) ||
                                (KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_3) <= DateTime.Today) && (DateTime.Today < KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_3)))
                            {
                                ouverts = "(droits OUVERTS ce jour) ";
                            }
                            else
                            {
                                ouverts = "(droits FERMES ce jour) ";
                            }
                        }

                        currentTaskParams.Graphics.DrawString("Validité des droits CMU " + ouverts + ":", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_1 != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_1) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_1), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_2 != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_2) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_2), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_3 != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_3) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_3), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }


                    // Complementary-insurance periods use the same layout as the CMU periods
                    // above: a label row with status, then one row per period.
                    if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_1 +
                            currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_2 +
                            currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_3 != string.Empty)
                    {
                        string ouverts = string.Empty;

                        if (currentBeneficiaire.BDD_ORIG_ENREG != KitIntegrateur.AccesKitInteg.TRUE)
                        {
                            if ((KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_1) <= DateTime.Today) && (DateTime.Today < KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_1)) ||
                                (KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_2) <= DateTime.Today) && (DateTime.Today < KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_2)) ||
                                (KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_3) <= DateTime.Today) && (DateTime.Today < KitIntegrateur.AccesKitInteg.GetDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_3)))
                            {
                                ouverts = "(droits OUVERTS ce jour) ";
                            }
                            else
                            {
                                ouverts = "(droits FERMES ce jour) ";
                            }
                        }

                        currentTaskParams.Graphics.DrawString("Validité des droits de la complémentaire " + ouverts + ":", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_1 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_1 != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_1) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_1), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_2 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_2 != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_2) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_2), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_3 + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_3 != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_3) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_3), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }


                    // The convention row appears for types 1 to 3, the only types for which this
                    // method is called.
                    if (conv != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Type de convention :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(conv, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.FLAG_DON_COMP == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        // The processing indicator wraps within the data column and advances by
                        // its measured height, as added to the block height.
                        if (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IND_TRT != string.Empty)
                        {
                            currentTaskParams.Graphics.DrawString("Indicateur de traitement :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                            RectangleF trtSD = GetDrawStringRect(currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IND_TRT, dataFont, tempY, absoluteTab_Data, absoluteTab_End);
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IND_TRT, dataFont, dataTextBrush, trtSD, leftHoriz);
                            tempY += (int)trtSD.Height;
                        }
                        if (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IND_STS != string.Empty)
                        {
                            currentTaskParams.Graphics.DrawString("Code aiguillage STS :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IND_STS, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                            tempY += sautLigne;
                        }
                        // The service type and the associated service share one row, in col1 and
                        // col4.
                        if (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.TYP_SER + currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.SER_ASS != string.Empty)
                        {
                            currentTaskParams.Graphics.DrawString("Type de services associés :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.TYP_SER, dataFont, dataTextBrush, col1, tempY, leftHoriz);

                            currentTaskParams.Graphics.DrawString("Service associé :", fieldFont, fieldTextBrush, col3, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.SER_ASS, dataFont, dataTextBrush, col4, tempY, leftHoriz);

                            tempY += sautLigne;
                        }
                        if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.ADH_NUM + currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.CPL_EDI != string.Empty)
                        {
                            currentTaskParams.Graphics.DrawString("Numéro d'adhérent :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.ADH_NUM, dataFont, dataTextBrush, col1, tempY, leftHoriz);

                            currentTaskParams.Graphics.DrawString("N° compl. EDI :", fieldFont, fieldTextBrush, col3, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.CPL_EDI, dataFont, dataTextBrush, col4, tempY, leftHoriz);

                            tempY += sautLigne;
                        }
                        if (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.ROU_FLX != string.Empty)
                        {
                            currentTaskParams.Graphics.DrawString("Routage des flux :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.ROU_FLX, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                            tempY += sautLigne;
                        }
                        if (currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IDT_HOT + currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.NOM_DOM != string.Empty)
                        {
                            currentTaskParams.Graphics.DrawString("Hôte / Nom de domaine :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                            currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IDT_HOT + " / " + currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.NOM_DOM, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                            tempY += sautLigne;
                        }
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Titled 'Coordonnées' box with the card insurer's name, address, postcode, city and CEDEX
        /// row, and phone, looked up in the database again as its parent does.
        /// </summary>
        private bool SetCoordonneesMutuelleCarte()
        {
            if (!coordsMutuelleCarteVitaleSet)
            {
                Mutuelle[] mutuelles = Consulteur_PdT.BDD.AccesBDD.RechercherMutuelles(Consulteur_PdT.BDD.ModeRecherche.Numero, currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT);

                Mutuelle mutuelle = null;

                if ((mutuelles.Length != 1) || (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT == string.Empty))
                {
                    mutuelle = new Mutuelle();
                }
                else
                {
                    mutuelle = mutuelles[0];
                }

                // Calcul de la hauteur des données en fonctions des retour chariots
                int height = GetBlockHeight(BlockType.Item, new string[]{
                    mutuelle.BDD_NOM_MUT,
                    mutuelle.BDD_ADR_MUT,
                    mutuelle.BDD_CP_MUT + mutuelle.BDD_VILLE_MUT + mutuelle.BDD_CEDEX_MUT,
                    mutuelle.BDD_TEL_MUT
                });

                if (height == 0)
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    // Drawn from positionIndex, which equals tempY at this point.
                    DrawItemContainer(positionIndex, positionIndex + height, "Coordonnées");
                    tempY += 22;

                    if (mutuelle.BDD_NOM_MUT != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Nom :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(mutuelle.BDD_NOM_MUT, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (mutuelle.BDD_ADR_MUT != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Adresse :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(mutuelle.BDD_ADR_MUT, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        // A multi-line address advances by its line count, as counted in the
                        // height.
                        tempY += mutuelle.BDD_ADR_MUT.Split('\n').Length * sautLigne;
                    }
                    if (mutuelle.BDD_CP_MUT + mutuelle.BDD_VILLE_MUT + mutuelle.BDD_CEDEX_MUT != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString(mutuelle.BDD_CP_MUT + " " + mutuelle.BDD_VILLE_MUT + " " + mutuelle.BDD_CEDEX_MUT, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (mutuelle.BDD_TEL_MUT != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Téléphone :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(mutuelle.BDD_TEL_MUT, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Paper certificate insurer section, built from fields typed into the local database
        /// (BDD_…). Its structure mirrors the card section: a skip test, a heading with a room
        /// check, then the identification and coordinates sub-blocks.
        /// </summary>
        private bool SetMutuelleAttestationPapier()
        {
            if (!mutuelleAttestationPapierSet && currentConfig.Impr_Beneficiaire)
            {
                // Runs only when at least one of the two paper switches is on. In the height
                // below, each guarantee stands in as '-' so it counts one row, matching the
                // identification block's one row per guarantee, and values equal to 'Non
                // renseigné' count as empty.
                if (currentConfig.Impr_AttestationPapierMutuelle || currentConfig.Impr_CoordonneesMutuellePapier)
                {
                    // Type de convention
                    string conv = string.Empty;
                    // Only types 1 and 2 have a convention label for paper certificates.
                    if (currentBeneficiaire.BDD_TYP_ATTES == "1")
                        conv = "GESTION UNIQUE RO";
                    else if (currentBeneficiaire.BDD_TYP_ATTES == "2")
                        conv = "GESTION SEPAREE";

                    // Calcul de la hauteur des données en fonctions des retour chariots
                    int height = GetBlockHeight(BlockType.ItemSansTitre, new string[]{
                        currentBeneficiaire.BDD_NUM_AMC_MUT,
                        (currentBeneficiaire.BDD_GAR_EFF_1 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        (currentBeneficiaire.BDD_GAR_EFF_2 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        (currentBeneficiaire.BDD_GAR_EFF_3 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        (currentBeneficiaire.BDD_GAR_EFF_4 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        (currentBeneficiaire.BDD_GAR_EFF_5 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        (currentBeneficiaire.BDD_GAR_EFF_6 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        (currentBeneficiaire.BDD_GAR_EFF_7 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        (currentBeneficiaire.BDD_GAR_EFF_8 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        currentBeneficiaire.BDD_DAMC_DEB_1 + currentBeneficiaire.BDD_DAMC_FIN_1,
                        conv,
                        (currentBeneficiaire.BDD_IND_TRT == "Non renseigné") ? string.Empty : currentBeneficiaire.BDD_IND_TRT, 
                        (currentBeneficiaire.BDD_IND_STS == "Non renseigné") ? string.Empty : currentBeneficiaire.BDD_IND_STS, 
                        ((currentBeneficiaire.BDD_TYP_SER == "Non renseigné") ? string.Empty : currentBeneficiaire.BDD_TYP_SER) + currentBeneficiaire.BDD_SER_ASS,
                        currentBeneficiaire.BDD_ADH_NUM + currentBeneficiaire.BDD_CPL_EDI,
                        currentBeneficiaire.BDD_ROU_FLX,
                        currentBeneficiaire.BDD_IDT_HOT + currentBeneficiaire.BDD_NOM_DOM
                    });


                    // Mutuelle concernée
                    Mutuelle[] mutuelles = Consulteur_PdT.BDD.AccesBDD.RechercherMutuelles(Consulteur_PdT.BDD.ModeRecherche.Numero, currentBeneficiaire.BDD_NUM_AMC_MUT);

                    Mutuelle mutuelle = null;

                    // A record is used only for a single match with a non-empty number; otherwise
                    // an empty Mutuelle stands in.
                    if ((mutuelles.Length == 1) && (currentBeneficiaire.BDD_NUM_AMC_MUT != string.Empty))
                    {
                        mutuelle = mutuelles[0];
                    }
                    else
                    {
                        mutuelle = new Mutuelle();
                    }

                    // Calcul de la hauteur des données en fonctions des retour chariots
                    int heightCoordonneesMutuelle = GetBlockHeight(BlockType.Item, new string[]{
                        mutuelle.BDD_NOM_MUT,
                        mutuelle.BDD_ADR_MUT,
                        mutuelle.BDD_CP_MUT + mutuelle.BDD_VILLE_MUT,
                        mutuelle.BDD_TEL_MUT
                    });

                    // 25 is one line plus untitled chrome. With type "1", that line is the
                    // convention label, so a sheet whose only paper data is the convention is
                    // skipped, as is one with no paper data at all.
                    if ((height + heightCoordonneesMutuelle == 0) || ((height + heightCoordonneesMutuelle == 25) && (currentBeneficiaire.BDD_TYP_ATTES == "1")))
                    {
                        mutuelleAttestationPapierIdentificationSet = true;
                        coordsMutuelleAttestationPapierSet = true;
                        return true;
                    }

                    // Same room rule as the card section: identification block first when enabled
                    // and non-empty, else coordinates.
                    int addHeightCat = 0;
                    if (currentConfig.Impr_AttestationPapierMutuelle && height != 0)
                        addHeightCat = height;
                    else if (currentConfig.Impr_CoordonneesMutuellePapier && heightCoordonneesMutuelle != 0)
                        addHeightCat = heightCoordonneesMutuelle;

                    if (CanPrint(35 + addHeightCat))
                    {
                        DrawCategoryContainer_NoData(positionIndex, "MUTUELLE (Attestation papier)");
                        positionIndex += GetBlockHeight(BlockType.CategorieSeule, null);
                    }
                    else
                    {
                        return false;
                    }

                    if (currentConfig.Impr_AttestationPapierMutuelle)
                    {
                        mutuelleAttestationPapierIdentificationSet = SetMutuelleAttestationPapierIdentification();
                        if (!mutuelleAttestationPapierIdentificationSet)
                            return false;
                    }

                    if (currentConfig.Impr_CoordonneesMutuellePapier)
                    {
                        coordsMutuelleAttestationPapierSet = SetMutuelleAttestationPapierCoordonnees();
                        if (!coordsMutuelleAttestationPapierSet)
                            return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Untitled box for the paper certificate: insurer number, each guarantee on its own row
        /// with its rate, then validity, convention, indicators, services, member numbers, routing,
        /// and host with domain.
        /// </summary>
        private bool SetMutuelleAttestationPapierIdentification()
        {
            if (!mutuelleAttestationPapierIdentificationSet)
            {
                // Type de convention
                string conv = string.Empty;
                if (currentBeneficiaire.BDD_TYP_ATTES == "1")
                    conv = "GESTION UNIQUE RO";
                else if (currentBeneficiaire.BDD_TYP_ATTES == "2")
                    conv = "GESTION SEPAREE";

                // Calcul de la hauteur des données en fonctions des retour chariots
                int height = GetBlockHeight(BlockType.ItemSansTitre, new string[]{
                        currentBeneficiaire.BDD_NUM_AMC_MUT,
                        (currentBeneficiaire.BDD_GAR_EFF_1 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        (currentBeneficiaire.BDD_GAR_EFF_2 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        (currentBeneficiaire.BDD_GAR_EFF_3 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        (currentBeneficiaire.BDD_GAR_EFF_4 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        (currentBeneficiaire.BDD_GAR_EFF_5 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        (currentBeneficiaire.BDD_GAR_EFF_6 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        (currentBeneficiaire.BDD_GAR_EFF_7 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        (currentBeneficiaire.BDD_GAR_EFF_8 == KitIntegrateur.AccesKitInteg.TRUE) ? "-" : string.Empty,
                        currentBeneficiaire.BDD_DAMC_DEB_1 + currentBeneficiaire.BDD_DAMC_FIN_1,
                        conv,
                        (currentBeneficiaire.BDD_IND_TRT == "Non renseigné") ? string.Empty : currentBeneficiaire.BDD_IND_TRT, 
                        (currentBeneficiaire.BDD_IND_STS == "Non renseigné") ? string.Empty : currentBeneficiaire.BDD_IND_STS, 
                        ((currentBeneficiaire.BDD_TYP_SER == "Non renseigné") ? string.Empty : currentBeneficiaire.BDD_TYP_SER) + currentBeneficiaire.BDD_SER_ASS,
                        currentBeneficiaire.BDD_ADH_NUM + currentBeneficiaire.BDD_CPL_EDI,
                        currentBeneficiaire.BDD_ROU_FLX,
                        currentBeneficiaire.BDD_IDT_HOT + currentBeneficiaire.BDD_NOM_DOM
                    });

                if (height == 0)
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;

                    int col1 = absoluteTab_Data;
                    int col3 = absoluteTab_NIR - 100;
                    int col4 = col3 + 120;

                    DrawItemContainer_NoTitle(tempY, tempY + height);
                    tempY += 2;

                    if (currentBeneficiaire.BDD_NUM_AMC_MUT != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Mutuelle :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.BDD_NUM_AMC_MUT, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.BDD_GAR_EFF_1 == KitIntegrateur.AccesKitInteg.TRUE ||
                        currentBeneficiaire.BDD_GAR_EFF_2 == KitIntegrateur.AccesKitInteg.TRUE ||
                        currentBeneficiaire.BDD_GAR_EFF_3 == KitIntegrateur.AccesKitInteg.TRUE ||
                        currentBeneficiaire.BDD_GAR_EFF_4 == KitIntegrateur.AccesKitInteg.TRUE ||
                        currentBeneficiaire.BDD_GAR_EFF_5 == KitIntegrateur.AccesKitInteg.TRUE ||
                        currentBeneficiaire.BDD_GAR_EFF_6 == KitIntegrateur.AccesKitInteg.TRUE ||
                        currentBeneficiaire.BDD_GAR_EFF_7 == KitIntegrateur.AccesKitInteg.TRUE ||
                        currentBeneficiaire.BDD_GAR_EFF_8 == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        // 'Contrats :' shares the first guarantee's row and is printed when any
                        // guarantee flag is TRUE.
                        currentTaskParams.Graphics.DrawString("Contrats :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                    }

                    string garTaux = string.Empty;

                    if (currentBeneficiaire.BDD_GAR_EFF_1 == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        // The rate suffix is rebuilt for each guarantee. For example,
                        // BDD_TAUX_GAR_EFF_2 = "80" prints 'Pharmacie (80%)', and an empty rate
                        // prints the name alone.
                        garTaux = (currentBeneficiaire.BDD_TAUX_GAR_EFF_1 != string.Empty) ? " (" + currentBeneficiaire.BDD_TAUX_GAR_EFF_1 + "%)" : string.Empty;
                        currentTaskParams.Graphics.DrawString("Honoraires" + garTaux, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.BDD_GAR_EFF_2 == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        garTaux = (currentBeneficiaire.BDD_TAUX_GAR_EFF_2 != string.Empty) ? " (" + currentBeneficiaire.BDD_TAUX_GAR_EFF_2 + "%)" : string.Empty;
                        currentTaskParams.Graphics.DrawString("Pharmacie" + garTaux, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.BDD_GAR_EFF_3 == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        garTaux = (currentBeneficiaire.BDD_TAUX_GAR_EFF_3 != string.Empty) ? " (" + currentBeneficiaire.BDD_TAUX_GAR_EFF_3 + "%)" : string.Empty;
                        currentTaskParams.Graphics.DrawString("Transport" + garTaux, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.BDD_GAR_EFF_4 == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        garTaux = (currentBeneficiaire.BDD_TAUX_GAR_EFF_4 != string.Empty) ? " (" + currentBeneficiaire.BDD_TAUX_GAR_EFF_4 + "%)" : string.Empty;
                        currentTaskParams.Graphics.DrawString("Prothèse dentaire" + garTaux, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.BDD_GAR_EFF_5 == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        garTaux = (currentBeneficiaire.BDD_TAUX_GAR_EFF_5 != string.Empty) ? " (" + currentBeneficiaire.BDD_TAUX_GAR_EFF_5 + "%)" : string.Empty;
                        currentTaskParams.Graphics.DrawString("Hospitalisation" + garTaux, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.BDD_GAR_EFF_6 == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        garTaux = (currentBeneficiaire.BDD_TAUX_GAR_EFF_6 != string.Empty) ? " (" + currentBeneficiaire.BDD_TAUX_GAR_EFF_6 + "%)" : string.Empty;
                        currentTaskParams.Graphics.DrawString("Forfait journalier" + garTaux, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.BDD_GAR_EFF_7 == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        garTaux = (currentBeneficiaire.BDD_TAUX_GAR_EFF_7 != string.Empty) ? " (" + currentBeneficiaire.BDD_TAUX_GAR_EFF_7 + "%)" : string.Empty;
                        currentTaskParams.Graphics.DrawString("Chambre particulière" + garTaux, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.BDD_GAR_EFF_8 == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        garTaux = (currentBeneficiaire.BDD_TAUX_GAR_EFF_8 != string.Empty) ? " (" + currentBeneficiaire.BDD_TAUX_GAR_EFF_8 + "%)" : string.Empty;
                        currentTaskParams.Graphics.DrawString("Frais d'accompagnement" + garTaux, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }


                    // Only the first complementary period is kept for paper certificates, shown
                    // with its dates on one row.
                    if (currentBeneficiaire.BDD_DAMC_DEB_1 + currentBeneficiaire.BDD_DAMC_FIN_1 != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Validité :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.BDD_DAMC_DEB_1) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.BDD_DAMC_FIN_1), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (conv != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Type de convention :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(conv, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    // 'Non renseigné' is treated as no value here, as in the height computation.
                    if ((currentBeneficiaire.BDD_IND_TRT != string.Empty) && (currentBeneficiaire.BDD_IND_TRT != "Non renseigné"))
                    {
                        currentTaskParams.Graphics.DrawString("Indicateur de traitement :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.BDD_IND_TRT, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if ((currentBeneficiaire.BDD_IND_STS != string.Empty) && (currentBeneficiaire.BDD_IND_STS != "Non renseigné"))
                    {
                        currentTaskParams.Graphics.DrawString("Code aiguillage STS :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.BDD_IND_STS, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    // The service type is blanked when it equals 'Non renseigné', so the row
                    // depends on the associated service alone in that case.
                    string typeServices = (currentBeneficiaire.BDD_TYP_SER == "Non renseigné") ? string.Empty : currentBeneficiaire.BDD_TYP_SER;
                    if (typeServices + currentBeneficiaire.BDD_SER_ASS != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Type de services associés :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(typeServices, dataFont, dataTextBrush, col1, tempY, leftHoriz);

                        currentTaskParams.Graphics.DrawString("Service associé :", fieldFont, fieldTextBrush, col3, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.BDD_SER_ASS, dataFont, dataTextBrush, col4, tempY, leftHoriz);

                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.BDD_ADH_NUM + currentBeneficiaire.BDD_CPL_EDI != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Numéro d'adhérent :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.BDD_ADH_NUM, dataFont, dataTextBrush, col1, tempY, leftHoriz);

                        currentTaskParams.Graphics.DrawString("N° compl. EDI :", fieldFont, fieldTextBrush, col3, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.BDD_CPL_EDI, dataFont, dataTextBrush, col4, tempY, leftHoriz);

                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.BDD_ROU_FLX != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Routage des flux :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.BDD_ROU_FLX, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.BDD_IDT_HOT + currentBeneficiaire.BDD_NOM_DOM != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Hôte / Nom de domaine :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.BDD_IDT_HOT + " / " + currentBeneficiaire.BDD_NOM_DOM, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Coordinates box for the insurer number typed on the paper certificate, with the same
        /// layout and record selection as the card version.
        /// </summary>
        private bool SetMutuelleAttestationPapierCoordonnees()
        {
            if (!coordsMutuelleAttestationPapierSet)
            {
                Mutuelle[] mutuelles = Consulteur_PdT.BDD.AccesBDD.RechercherMutuelles(Consulteur_PdT.BDD.ModeRecherche.Numero, currentBeneficiaire.BDD_NUM_AMC_MUT);

                Mutuelle mutuelle = null;

                if ((mutuelles.Length == 1) && (currentBeneficiaire.BDD_NUM_AMC_MUT != string.Empty))
                {
                    mutuelle = mutuelles[0];
                }
                else
                {
                    mutuelle = new Mutuelle();
                }

                // Calcul de la hauteur des données en fonctions des retour chariots
                int height = GetBlockHeight(BlockType.Item, new string[]{
                    mutuelle.BDD_NOM_MUT,
                    mutuelle.BDD_ADR_MUT,
                    mutuelle.BDD_CP_MUT + mutuelle.BDD_VILLE_MUT + mutuelle.BDD_CEDEX_MUT,
                    mutuelle.BDD_TEL_MUT
                });

                if (height == 0)
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    DrawItemContainer(positionIndex, positionIndex + height, "Coordonnées");
                    tempY += 22;

                    if (mutuelle.BDD_NOM_MUT != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Nom :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(mutuelle.BDD_NOM_MUT, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (mutuelle.BDD_ADR_MUT != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Adresse :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(mutuelle.BDD_ADR_MUT, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += mutuelle.BDD_ADR_MUT.Split('\n').Length * sautLigne;
                    }
                    if (mutuelle.BDD_CP_MUT + mutuelle.BDD_VILLE_MUT + mutuelle.BDD_CEDEX_MUT != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString(mutuelle.BDD_CP_MUT + " " + mutuelle.BDD_VILLE_MUT + " " + mutuelle.BDD_CEDEX_MUT, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (mutuelle.BDD_TEL_MUT != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Téléphone :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(mutuelle.BDD_TEL_MUT, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Doctor category from the record referenced by idMedecin: name, ADELI number, address,
        /// postcode and city, phone, and specialty.
        /// </summary>
        private bool SetMedecin()
        {
            if (!medecinSet && currentConfig.Impr_Medecin)
            {
                // A null record ends the section as done, so no doctor block is printed and the
                // lookup is not repeated.
                Medecin med = Consulteur_PdT.BDD.AccesBDD.LireMedecin(currentBeneficiaire.idMedecin);

                // Medecin nul interdit
                if (med == null)
                {
                    return true;
                }

                // Calcul de la hauteur des données en fonctions des retours chariots
                int height = GetBlockHeight(BlockType.Categorie, new string[]{
                    med.BDD_NOM_MED,
                    med.BDD_ADELI_MED,
                    med.BDD_ADR_MED,
                    med.BDD_CP_MED + med.BDD_VILLE_MED,
                    med.BDD_TEL_MED,
                    med.BDD_SPE_MED
                });

                if (height == 0)
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    DrawCategoryContainer(tempY, tempY + height, "MEDECIN");
                    // 34 places the first row just below the 30-unit heading band.
                    tempY += 34;

                    if (med.BDD_NOM_MED != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Nom, Prénom :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        // Only the surname is tested and counted; the first name is appended after
                        // a comma.
                        currentTaskParams.Graphics.DrawString(med.BDD_NOM_MED + ", " + med.BDD_PRN_MED, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (med.BDD_ADELI_MED != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Numéro ADELI :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(med.BDD_ADELI_MED, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (med.BDD_ADR_MED != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Adresse :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(med.BDD_ADR_MED, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += med.BDD_ADR_MED.Split('\n').Length * sautLigne;
                    }
                    if (med.BDD_CP_MED + med.BDD_VILLE_MED != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString(med.BDD_CP_MED + " " + med.BDD_VILLE_MED, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (med.BDD_TEL_MED != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Téléphone :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(med.BDD_TEL_MED, dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (med.BDD_SPE_MED != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Spécialité :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        // BDD_SPE_MED must hold an unsigned integer. Otherwise uint.Parse throws
                        // FormatException while the page is being drawn.
                        currentTaskParams.Graphics.DrawString(Consulteur_PdT.Validation.ListeSpecialites.GetSpecialite(uint.Parse(med.BDD_SPE_MED)).ToString(), dataFont, dataTextBrush, absoluteTab_Data, tempY, leftHoriz);
                        tempY += sautLigne;
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Comment category with the beneficiary's free comment, wrapped across the box from
        /// absoluteTab_Field. It needs both the beneficiary switch and the comments switch.
        /// </summary>
        private bool SetCommentaires()
        {
            if (!commentairesSet && currentConfig.Impr_Beneficiaire && currentConfig.Impr_Commentaires)
            {
                // Calcul de la hauteur des données en fonctions des retours chariots
                int height = GetBlockHeight(BlockType.Categorie, null) + (int)GetDrawStringRect(currentBeneficiaire.BDD_COMMENT_BEN,
                       dataFont,
                        -1,
                       absoluteTab_Field,
                       absoluteTab_End).Height;

                // 35 is the Categorie constant alone, meaning the comment measured zero lines.
                if (height == 35)
                    return true;

                if (CanPrint(height))
                {
                    DrawCategoryContainer(positionIndex, positionIndex + height, "COMMENTAIRES");

                    // Drawn 35 below the top, past the band, in a rectangle measured at that y
                    // with the same bounds used for the height.
                    RectangleF benefCommentRect = GetDrawStringRect(currentBeneficiaire.BDD_COMMENT_BEN, dataFont, positionIndex + 35, absoluteTab_Field, absoluteTab_End);
                    currentTaskParams.Graphics.DrawString(currentBeneficiaire.BDD_COMMENT_BEN, dataFont, dataTextBrush, benefCommentRect, leftHoriz);

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// European experiments heading with family-level and beneficiary-level sub-blocks. Both
        /// heights are computed on every call, before the done test, because they decide whether
        /// the heading appears and how much room it needs.
        /// </summary>
        private bool SetDonneesExpEuro()
        {
            // Calcul de la hauteur des données en fonctions des retour chariots
            int heightExpEuroFamille = GetBlockHeight(BlockType.Item,
                new string[]{
                    currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.FORM_NUM_EXP_F,
                    currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.TYPE_EXP_F,
                    currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.FORM_DAT_EXP_F,
                    currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.RGE_ART_EXP_F,
                    currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.VAL_DEB_EXP_F + currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.VAL_FIN_EXP_F,
                    currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.ASS_ACT_EXP_F
                });

            int heightExpEuroBenef = GetBlockHeight(BlockType.Item,
                new string[]{
                    currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_NUM_EXP_B,
                    currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.TYPE_EXP_B,
                    currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_DAT_EXP_B,
                    currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.RGE_ART_EXP_B,
                    currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_DEB_EXP_B + currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_FIN_EXP_B,
                    currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.ASS_ACT_EXP_B
                });

            int addHeightCatExp = 0;

            // Room after the heading follows the same rule as the insurer sections: the family
            // block first, else the beneficiary block.
            if (currentConfig.Impr_ExpFamille && heightExpEuroFamille != 0)
                addHeightCatExp = heightExpEuroFamille;
            else if (currentConfig.Impr_ExpBeneficiaire && heightExpEuroBenef != 0)
                addHeightCatExp = heightExpEuroBenef;

            if (!donnesExpEuroSet && currentConfig.Impr_ExpEuro)
            {
                // The heading is drawn only when an enabled sub-block has data. Each sub-block's
                // own FLAG_EXP test happens later, inside that sub-block.
                if ((currentConfig.Impr_ExpFamille && heightExpEuroFamille != 0) ||
                    (currentConfig.Impr_ExpBeneficiaire && heightExpEuroBenef != 0))
                {
                    if (CanPrint(35 + addHeightCatExp))
                    {
                        DrawCategoryContainer_NoData(positionIndex, "DONNEES D'EXPERIMENTATIONS EUROPEENNES");
                        positionIndex += GetBlockHeight(BlockType.CategorieSeule, null);
                    }
                    else
                    {
                        return false;
                    }

                    if (currentConfig.Impr_ExpFamille)
                    {
                        donnesExpEuroFamilleSet = SetDonneesExpEuroFamille();
                        if (!donnesExpEuroFamilleSet)
                            return false;
                    }
                    if (currentConfig.Impr_ExpBeneficiaire)
                    {
                        donnesExpEuroBenefSet = SetDonneesExpEuroBenef();
                        if (!donnesExpEuroBenefSet)
                            return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Family-level experiment box: form number, type, form date, regulation article, validity
        /// and activity, one row each, with values in the column at absoluteTab_Center.
        /// </summary>
        private bool SetDonneesExpEuroFamille()
        {
            if (!donnesExpEuroFamilleSet)
            {
                // Calcul de la hauteur des données en fonctions des retour chariots
                int height = GetBlockHeight(BlockType.Item,
                    new string[]{
                        currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.FORM_NUM_EXP_F,
                        currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.TYPE_EXP_F,
                        currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.FORM_DAT_EXP_F,
                        currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.RGE_ART_EXP_F,
                        currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.VAL_DEB_EXP_F + currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.VAL_FIN_EXP_F,
                        currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.ASS_ACT_EXP_F
                    });

                // Skipped when FLAG_EXP_F is not the kit's TRUE value, even if its fields hold
                // data.
                if ((height == 0) || (currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.FLAG_EXP_F != KitIntegrateur.AccesKitInteg.TRUE))
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    // On an 827-wide page, the values start at x 413.
                    int col1 = absoluteTab_Center;

                    DrawItemContainer(tempY, tempY + height, "Expérimentations de niveau famille");
                    tempY += 22;

                    if (currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.FORM_NUM_EXP_F != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Numéro de formulaire :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.FORM_NUM_EXP_F, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.TYPE_EXP_F != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Type d'expérimentation :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.TYPE_EXP_F, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.FORM_DAT_EXP_F != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Date d'établissement du formulaire :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.FORM_DAT_EXP_F, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.RGE_ART_EXP_F != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Article du règlement européen :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.RGE_ART_EXP_F, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.VAL_DEB_EXP_F + currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.VAL_FIN_EXP_F != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Validité :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.VAL_DEB_EXP_F) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.VAL_FIN_EXP_F), dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.ASS_ACT_EXP_F != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Activité :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.ASS_ACT_EXP_F, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Beneficiary-level experiment box, with the same rows and columns as the family-level one
        /// but read from the protected beneficiary data.
        /// </summary>
        private bool SetDonneesExpEuroBenef()
        {
            if (!donnesExpEuroBenefSet)
            {
                // Calcul de la hauteur des données en fonctions des retour chariots
                int height = GetBlockHeight(BlockType.Item,
                    new string[]{
                        currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_NUM_EXP_B,
                        currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.TYPE_EXP_B,
                        currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_DAT_EXP_B,
                        currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.RGE_ART_EXP_B,
                        currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_DEB_EXP_B + currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_FIN_EXP_B,
                        currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.ASS_ACT_EXP_B
                    });

                // Skipped when FLAG_EXP_B is not the kit's TRUE value, even if its fields hold
                // data.
                if ((height == 0) || (currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FLAG_EXP_B != KitIntegrateur.AccesKitInteg.TRUE))
                    return true;

                if (CanPrint(height))
                {
                    int tempY = positionIndex;
                    int col1 = absoluteTab_Center;

                    DrawItemContainer(tempY, tempY + height, "Expérimentations de niveau bénéficiaire");
                    tempY += 22;

                    if (currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_NUM_EXP_B != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Numéro de formulaire :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_NUM_EXP_B, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.TYPE_EXP_B != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Type d'expérimentation :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.TYPE_EXP_B, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_DAT_EXP_B != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Date d'établissement du formulaire :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_DAT_EXP_B, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.RGE_ART_EXP_B != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Article du règlement européen :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.RGE_ART_EXP_B, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_DEB_EXP_B + currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_FIN_EXP_B != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Validité :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString("du " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_DEB_EXP_B) + " au " + KitIntegrateur.AccesKitInteg.GetPrintableDate(currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_FIN_EXP_B), dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }
                    if (currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.ASS_ACT_EXP_B != string.Empty)
                    {
                        currentTaskParams.Graphics.DrawString("Activité :", fieldFont, fieldTextBrush, absoluteTab_Field, tempY, leftHoriz);
                        currentTaskParams.Graphics.DrawString(currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.ASS_ACT_EXP_B, dataFont, dataTextBrush, col1, tempY, leftHoriz);
                        tempY += sautLigne;
                    }

                    positionIndex += height + sautLigne;
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Standalone heading: a 30-unit band with a one-unit green border and gradient fill across
        /// the full width, a white title 15 in and 5 down, and the triangle bullet. It draws
        /// nothing below, so the caller advances 33.
        /// </summary>
        private void DrawCategoryContainer_NoData(int yTop, string categoryText)
        {
            FillBorderedRoundedRectangle(
                categoryBackgroundBrush, 
                this.absoluteTab_Category, yTop, absoluteTab_End - absoluteTab_Category, 30,
                16,
                1,
                categoryBorderBrush);
            currentTaskParams.Graphics.DrawString(categoryText, categoryFont, categoryTextBrush, absoluteTab_Category + 15, yTop + 5, leftHoriz);
            DrawPuceCategorie(this.absoluteTab_Origin, yTop + 10);
        }

        /// <summary>
        /// Category box: first a green outline whose inside is painted white from yTop to yBottom,
        /// then the 30-unit gradient band inset by one unit, then the title and bullet. The order
        /// matters because the white interior fill covers anything drawn before it.
        /// </summary>
        private void DrawCategoryContainer(int yTop, int yBottom, string categoryText)
        {
            RoundedRectangle(
                categoryBorderBrush, 
                this.absoluteTab_Category, yTop, absoluteTab_End - absoluteTab_Category, yBottom - yTop,
                16,
                1
                );
            // Absolute_Origin + 1 and a width of End - Category - 2 inset the band by one unit on
            // each side, since Category equals Origin.
            FillRoundedRectangle(
                categoryBackgroundBrush,
                this.absoluteTab_Origin + 1, yTop + 1, absoluteTab_End - absoluteTab_Category - 2, 30,
                16
                );
            currentTaskParams.Graphics.DrawString(categoryText, categoryFont, categoryTextBrush, absoluteTab_Category + 15, yTop + 5, leftHoriz);
            DrawPuceCategorie(this.absoluteTab_Origin, yTop + 10);
        }

        /// <summary>
        /// Sub-box from absoluteTab_Item to the right edge: a light gray outline with a white
        /// interior, a 20-unit gradient band along the top, a 6-by-6 green dot, and the title at
        /// absoluteTab_Field.
        /// </summary>
        private void DrawItemContainer(int yTop, int yBottom, string itemText)
        {
            int xLeft = this.absoluteTab_Item;
            int xRight = this.absoluteTab_End;
            RoundedRectangle(
                itemBorderBrush,
                xLeft, yTop, xRight - xLeft, yBottom - yTop, 
                16, 
                1
                );
            FillRoundedRectangle(
                itemBackgroundBrush,
                xLeft + 1, yTop + 1, xRight - xLeft - 2, sautLigne,
                16
                );
            // The dot spans x Item + 7 to Item + 13 and y yTop + 8 to yTop + 14, beside the title
            // drawn at yTop + 2.
            currentTaskParams.Graphics.FillEllipse(itemTextBrush, xLeft + 7, yTop + 8, 6, 6);
            currentTaskParams.Graphics.DrawString(itemText, itemFont, itemTextBrush, absoluteTab_Field, yTop + 2, leftHoriz);
        }

        /// <summary>
        /// Outline only, with a white interior. Callers then write rows starting at yTop + 2.
        /// </summary>
        private void DrawItemContainer_NoTitle(int yTop, int yBottom)
        {
            RoundedRectangle(
                itemBorderBrush, 
                absoluteTab_Item, yTop, absoluteTab_End - absoluteTab_Item, yBottom - yTop,
                16,
                1
                );
        }

        /// <summary>
        /// Right-pointing triangle in the category text colour, with a vertical edge at x + 7 from
        /// y - 2 to y + 12 and its tip at (x + 15, y + 5). Called with yTop + 10, it spans yTop + 8
        /// to yTop + 22 inside the band.
        /// </summary>
        private void DrawPuceCategorie(int xPosition, int yPosition)
        {
            Point[] inner = { 
                new Point(xPosition + 7, yPosition - 2), 
                new Point(xPosition + 7, yPosition + 12), 
                new Point(xPosition + 15, yPosition + 5)
            };
            currentTaskParams.Graphics.FillPolygon(categoryTextBrush, inner);
        }

        /// <summary>
        /// Builds a rounded rectangle from four corner circles of diameter rounding and two
        /// overlapping rectangles, one inset by rounding / 2 horizontally and one inset vertically.
        /// Example for (0, 0, 100, 30, 16): circles at (0,0), (84,0), (0,14) and (84,14), and
        /// rectangles (8, 0, 84, 30) and (0, 8, 100, 14). It relies on width and height being at
        /// least rounding.
        /// </summary>
        private void FillRoundedRectangle(Brush brush, int x, int y, int width, int height, int rounding)
        {
            currentTaskParams.Graphics.FillEllipse(brush, x, y, rounding, rounding);
            currentTaskParams.Graphics.FillEllipse(brush, x + width - rounding, y, rounding, rounding);
            currentTaskParams.Graphics.FillEllipse(brush, x, y + height - rounding, rounding, rounding);
            currentTaskParams.Graphics.FillEllipse(brush, x + width - rounding, y + height - rounding, rounding, rounding);
            currentTaskParams.Graphics.FillRectangle(brush, x + rounding / 2, y, width - rounding, height);
            currentTaskParams.Graphics.FillRectangle(brush, x, y + rounding / 2, width, height - rounding);
        }

        /// <summary>
        /// Outline of width thickness: the shape is filled with brush, then refilled in white,
        /// inset by thickness, with a corner size smaller by the same amount. The interior ends up
        /// white, so the outline must be drawn before any content inside it.
        /// </summary>
        private void RoundedRectangle(Brush brush, int x, int y, int width, int height, int rounding, int thickness)
        {
            FillRoundedRectangle(brush, x, y, width, height, rounding);
            FillRoundedRectangle(Brushes.White, x + thickness, y + thickness, width - 2 * thickness, height - 2 * thickness, rounding - thickness);
        }

        /// <summary>
        /// Same two-pass technique as RoundedRectangle, but the inner fill uses brush instead of
        /// white, giving a coloured shape with a border. For the title, this is a green band with a
        /// light gray edge.
        /// </summary>
        private void FillBorderedRoundedRectangle(Brush brush, int x, int y, int width, int height, int rounding, int thickness, Brush border)
        {
            FillRoundedRectangle(border, x, y, width, height, rounding);
            FillRoundedRectangle(brush, x + thickness, y + thickness, width - 2 * thickness, height - 2 * thickness, rounding - thickness);
        }
    }
}
