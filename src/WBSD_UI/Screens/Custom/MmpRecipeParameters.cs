/*
 * Lets the operator view and edit the parameters of one recipe category held by the MMP module. At
 * construction the parameter description CSV in the startup folder is read into CsvLines. Each
 * category whose recipe has at least one ingredient, with every ingredient loaded in one of the
 * three bib parameters, is added to the combo, and its number is kept at the same index in
 * RecipeId. Choosing a combo entry reads every parameter row of that category from the module into
 * the grid. Edits to the Value column are checked as unsigned numbers and mark the screen unsaved,
 * and Save writes each grid row back to the module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using WBSD_UI.Elements;

namespace WBSD_UI.Screens.Custom
{
    /// <summary>
    /// Settings screen that reports its unsaved state through SetAllSettingsSaved whenever the grid
    /// is edited, saved or discarded.
    /// </summary>
    public class MmpRecipeParameters : SettingsScreen
    {
        /// <summary>
        /// Every line of the CSV, header included; stays null if the file could not be read, which
        /// EseguiSave checks before writing.
        /// </summary>
        private string[] CsvLines;
        /// <summary>
        /// Number of CSV rows for the category last loaded; used as the progress bar maximum both
        /// when reading and when saving.
        /// </summary>
        private uint NumElements;
        /// <summary>
        /// RecipeId[i] is the category for combo item i, so the two lists must be filled together
        /// and in the same order.
        /// </summary>
        private List<uint> RecipeId = new List<uint>(); // contiene gli ID delle ricette inserite nella combo
        /// <summary>
        /// Text of the cell as it was when editing began, put back by CellEndEdit if the new text
        /// is not an unsigned number.
        /// </summary>
        private string SafeValue;
        /// <summary>
        /// Guards CaricamentoRicette so the recipe list is built only once, and lets the combo
        /// handler act once it is set.
        /// </summary>
        private bool NonPrimaAttivazione; // viene messo a true alla prima attivazione della maschera
        private bool Modificato; // indica se la maschera è stata modificata
        /// <summary>
        /// Zero means no recipe is shown; Save and reloading act only on a non-zero value.
        /// </summary>
        private uint CategoriaRicetta; // costante associata alla ricetta selezionata
        private IContainer components;
        private Button buttonSave;
        private ProgressBar progressBarUpdate;
        private DataGridView dataGridViewParameters;
        private ComboBox comboBoxRecipeId;
        private Label RecipeNumberLabel;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Parameter;
        private DataGridViewTextBoxColumn Value;
        private DataGridViewTextBoxColumn Unit;

        public MmpRecipeParameters()
        {
            // The controls must exist before CaricamentoRicette fills the combo.
            InitializeComponent();
            CaricamentoRicette();
            Modificato = false;
            // Starts in the saved state, since no value has been edited yet.
            SetAllSettingsSaved(true);
            // elimina la possibilità di fare il Save dalla finestra di uscita
            saveMenuItem.Visible = false;
        }

        private void MmpRecipeParameters_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the combo list once from CsvLines. The first line is treated as a header, and a
        /// category is offered only when its recipe is in range and every one of its ingredients is
        /// loaded.
        /// </summary>
        private void CaricamentoRicette()
        {
            if (!NonPrimaAttivazione) // carimento iniziale delle ricette disponibili
            {
                NonPrimaAttivazione = true;
                // carica dal file FmuParDescriptions.csv i valori degli ID disponibili
                Language language = Language.GetLanguage();
                // The CSV is looked up in the application's startup folder.
                String Path = System.Windows.Forms.Application.StartupPath + "/FmuParDescriptions.csv";
                try
                {
                    // A missing or unreadable file throws and ends in the outer catch, which
                    // reports the path.
                    CsvLines = File.ReadAllLines(Path);
                    if (CsvLines == null)
                    {
                        String message = language.GetText("TXT_UI_MESSAGE_49");
                        if (message.Length > 0)
                        {
                            MessageBox.Show(message, language.GetText("TXT_UI_MESSAGE_01"));
                        }
                        return;
                    }
                    bool Primo = true;

                    // carica la lista degli attuali ID disponibili
                    uint previousCategory = 0;
                    foreach (String Line in CsvLines)
                    {
                        if (Primo)
                        {
                            Primo = false; // salta la prima riga
                            continue;
                        }
                        String[] Parti = Line.Split(';');
                        // A row needs at least the category and the parameter ID; shorter rows are
                        // ignored.
                        if (2 <= Parti.Length)
                        {
                            try
                            {
                                // A non-numeric category, such as a blank or text row, throws and
                                // the row is skipped by the empty catch.
                                uint category = uint.Parse(Parti[0]);
                                // Category 0 is never offered, and only a change from the previous
                                // row starts a new category, so rows of one category must be
                                // consecutive: categories 3,3,4,3 would list 3 twice.
                                if ((category != 0) && (category != previousCategory))
                                {
                                    RecipeConfig.RecipeDefinition Recipe = RecipeConfig.GetRecipeConfig().GetRecipe((int)category);
                                    // Recipes whose name contains TXT_OUT_OF_RANGE are left out of
                                    // the combo, but their category still becomes
                                    // previousCategory.
                                    if (!Recipe.Name.Contains("TXT_OUT_OF_RANGE"))
                                    {
                                        int ingredientCount = Recipe.Ingredients.Count;
                                        // verifica che tutti gli ingredienti della ricetta siano tra quelli caricati nei 3 bib
                                        bool IngredientisPresent;
                                        // A recipe with no ingredients is not offered.
                                        if (0 == ingredientCount) IngredientisPresent = false;
                                        else
                                        {
                                            IngredientisPresent = true;
                                            // The loop stops at the first ingredient that is not
                                            // found.
                                            for (int i = 0; i < ingredientCount && IngredientisPresent; i++)
                                            {
                                                if (!RecipeIngredientIsPresent(Recipe.Ingredients[i].Type)) IngredientisPresent = false;
                                            }
                                        }
                                        if (IngredientisPresent)
                                        {
                                            // Both lists are appended together to keep RecipeId
                                            // aligned with the combo items.
                                            RecipeId.Add(category);
                                            comboBoxRecipeId.Items.Add(language.GetText(Recipe.Name, true));
                                        }
                                    }
                                    previousCategory = category;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    // eventuale attivazione della ricetta
                    if (0 != CategoriaRicetta)
                    {
                        buttonSave.Enabled = false;
                        LoadRecipeParameters(CategoriaRicetta);
                        buttonSave.Enabled = true;
                    }
                }
                catch
                {
                    // Any exception in the try, not only a failed read, is reported as a missing
                    // file.
                    Utils.DisplayFileNotFound(Path, language);
                }
            }
        }

        /// <summary>
        /// True when the ingredient type equals the one set for any of the three bibs in the MCB
        /// parameters; the storage is queried again on every call.
        /// </summary>
        private bool RecipeIngredientIsPresent(Ingredient Ingr)
        {
            ParameterStorage storage = ParameterStorage.GetParameterStorage();
            Ingredient BiblIng = (Ingredient)storage.Get(Modules.MCB, "PAR_BIBL_INGREDIENT");
            Ingredient BibmIng = (Ingredient)storage.Get(Modules.MCB, "PAR_BIBM_INGREDIENT");
            Ingredient BibrIng = (Ingredient)storage.Get(Modules.MCB, "PAR_BIBR_INGREDIENT");
            if ((BiblIng == Ingr) || (BibmIng == Ingr) || (BibrIng == Ingr)) return true;
            return false;
        }

        /// <summary>
        /// Fills the grid with the current values of all parameters of one category, read one by
        /// one from the MMP module. A first pass counts the matching rows to size the progress bar.
        /// The second pass sends one blocking read per row and sends nothing more after the first
        /// failed or timed-out read, leaving the rows already added in the grid.
        /// </summary>
        private void LoadRecipeParameters(uint CategoriaAttuale)
        {
            bool Primo = true;
            // cerca tutti gli ID appartenenti alla classe indicata
            NumElements = 0;
            foreach (String Line in CsvLines)
            {
                if (Primo)
                {
                    Primo = false; // salta la prima riga
                    continue;
                }
                String[] Parti = Line.Split(';');
                if (2 <= Parti.Length)
                {
                    try
                    {
                        uint category = uint.Parse(Parti[0]);
                        if (category == CategoriaAttuale)
                            NumElements++;
                    }
                    catch
                    {
                    }
                }
            }
            // effettua la richieste richiedendo un aggiornamento della tabella dei parametri
            bool Errore = false;
            progressBarUpdate.Minimum = 0;
            progressBarUpdate.Maximum = (int)NumElements;
            progressBarUpdate.Value = 0;
            foreach (String Line in CsvLines)
            {
                if (Primo)
                {
                    Primo = false;
                    continue;
                }
                if (!Errore)
                {
                    String[] Parti = Line.Split(';');
                    if (2 <= Parti.Length)
                    {
                        try
                        {
                            uint NewId = uint.Parse(Parti[0]);
                            if (NewId == CategoriaAttuale)
                            {
                                // richiede il valore aggiornato del parametro
                                uint ParId = uint.Parse(Parti[1]);
                                // The module addresses a recipe parameter by category in the high
                                // 16 bits and parameter ID in the low 16: category 3, parameter 5
                                // gives 0x30005 (196613).
                                Request Req = new Request(RequestType.PARAMETER, true, new Parameter(Modules.MMP, (int)(NewId << 16) | (int)ParId, 0), true, true);
                                // Waits up to the configured communication timeout; a timeout and
                                // a negative result are handled the same way.
                                if (Utils.PostRequestAndWaitUntilReady(Req, AppSettings.GetAppSettings().CommTimeout) && Req.ResultOk)
                                {
                                    // inserisce nella griglia una riga con il valore ottenuto
                                    // Columns: ID, description from field 3, value read from the
                                    // module, unit from field 7. Missing fields show as empty
                                    // text.
                                    dataGridViewParameters.Rows.Add(new string[] {
                                        ParId.ToString(),
                                        (4 <= Parti.Length ? Parti[3] : ""),
                                        Req.Parameter.Value.ToString(), 
                                        (8 <= Parti.Length ? Parti[7] : "") });
                                }
                                else
                                {
                                    // Setting Errore skips all following rows, so at most one
                                    // error message is shown per load.
                                    Errore = true;
                                    Language language = Language.GetLanguage();
                                    String message = language.GetText("TXT_UI_MESSAGE_42");
                                    if (message.Length > 0)
                                    {
                                        MessageBox.Show(message, language.GetText("TXT_UI_MESSAGE_01"));
                                    }
                                }
                                if (!Errore)
                                {
                                    // Refresh repaints the bar and grid at once, since this loop
                                    // keeps the UI thread busy; a 100 ms pause follows every row.
                                    progressBarUpdate.Value++;
                                    progressBarUpdate.Refresh();
                                    dataGridViewParameters.Refresh();
                                    System.Threading.Thread.Sleep(100);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves only when a recipe is shown.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // aggiorna i valori dei parametri se ce n'è uno selezionato
            if (0 != CategoriaRicetta)
            {
                EseguiSave(CategoriaRicetta);
            }
        }

        /// <summary>
        /// Writes every grid row to the MMP module using the same category/ID key as
        /// LoadRecipeParameters, with the Value column as the new value. Save and the combo are
        /// disabled meanwhile. The first failed write, timeout or unparseable row stops further
        /// writes, and only a complete run clears the modified state.
        /// </summary>
        private void EseguiSave(uint Categoria)
        {
            if (null == CsvLines)
            {
                Language language = Language.GetLanguage();
                String message = language.GetText("TXT_UI_MESSAGE_49");
                if (message.Length > 0)
                {
                    MessageBox.Show(message, language.GetText("TXT_UI_MESSAGE_01"));
                }
                return;
            }
            bool Errore = false;
            buttonSave.Enabled = false;
            comboBoxRecipeId.Enabled = false;
            progressBarUpdate.Minimum = 0;
            progressBarUpdate.Maximum = (int)NumElements;
            progressBarUpdate.Value = 0;
            foreach (DataGridViewRow Rigaa in dataGridViewParameters.Rows)
            {
                if (!Errore)
                {
                    if (null == Rigaa)
                    {
                        Errore = true;
                    }
                    else if (Rigaa.Cells.Count < 3)
                    {
                        Errore = true;
                    }
                    else
                    {
                        try
                        {
                            // An empty cell or text that does not parse throws and is caught below
                            // as a failed save.
                            uint ParId = uint.Parse(Rigaa.Cells[0].Value.ToString());
                            int value = int.Parse(Rigaa.Cells[2].Value.ToString());

                            Request Req = new Request(RequestType.PARAMETER, false, new Parameter(Modules.MMP, (int)(Categoria << 16) | (int)ParId, value), true, true);
                            if (!Utils.PostRequestAndWaitUntilReady(Req, AppSettings.GetAppSettings().CommTimeout) || !Req.ResultOk)
                            {
                                Errore = true;
                            }
                            progressBarUpdate.Value++;
                            progressBarUpdate.Refresh();
                            System.Threading.Thread.Sleep(100);
                        }
                        catch
                        {
                            Errore = true;
                        }
                    }
                }
            }
            System.Threading.Thread.Sleep(400);
            if (!Errore)
            {
                Language language = Language.GetLanguage();
                String message = language.GetText("TXT_UI_MESSAGE_25");
                if (message.Length > 0)
                {
                    MessageBox.Show(message, language.GetText("TXT_UI_MESSAGE_01"));
                }
                Modificato = false;
                SetAllSettingsSaved(true);
            }
            else
            {
                Language language = Language.GetLanguage();
                String message = language.GetText("TXT_UI_MESSAGE_38");
                if (message.Length > 0)
                {
                    MessageBox.Show(message, language.GetText("TXT_UI_MESSAGE_01"));
                }
            }
            // The controls are re-enabled whatever the outcome.
            buttonSave.Enabled = true;
            comboBoxRecipeId.Enabled = true;
        }

        /// <summary>
        /// Remembers the cell's text before the edit so CellEndEdit can restore it.
        /// </summary>
        private void dataGridViewParameters_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            SafeValue = dataGridViewParameters.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }

        /// <summary>
        /// Only the Value column is editable, since the other columns are read-only. A value
        /// accepted by uint.Parse marks the screen modified; anything else, such as -5 or 12a, puts
        /// back SafeValue.
        /// </summary>
        private void dataGridViewParameters_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // controlla l'immissione del valore
            if (e.ColumnIndex == 2)
            {
                try
                {
                    uint.Parse(dataGridViewParameters.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                    Modificato = true;
                    SetAllSettingsSaved(false);
                }
                catch
                {
                    dataGridViewParameters.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = SafeValue;
                }
            }
        }

        /// <summary>
        /// Switching recipes with unsaved edits asks for confirmation, with No as the default.
        /// Declining keeps the grid and puts the combo back on the shown recipe; otherwise the grid
        /// is cleared and refilled from the module for the new category.
        /// </summary>
        private void comboBoxRecipeId_SelectedValueChanged(object sender, EventArgs e)
        {
            // The combo index maps straight into RecipeId.
            uint CategoriaSelezionata = RecipeId[comboBoxRecipeId.SelectedIndex];
            if (NonPrimaAttivazione) // verifica se almeno una volta la maschera è stata attivata. Se non mi è già stata attivata non devo fare questo controllo
            {
                // Re-selecting the shown recipe, including the revert below, does nothing, so the
                // revert does not trigger another prompt.
                if (CategoriaRicetta != CategoriaSelezionata)
                {
                    if (Modificato)
                    {
                        Language language = Language.GetLanguage();
                        if (DialogResult.Yes == MessageBox.Show(this, language.GetText("TXT_UI_MESSAGE_41"), language.GetText("TXT_UI_MESSAGE_01"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                        {
                            Modificato = false;
                            SetAllSettingsSaved(true);
                        }
                    }
                    if (!Modificato)
                    {
                        CategoriaRicetta = CategoriaSelezionata;
                        // Clearing is needed because LoadRecipeParameters only appends rows.
                        dataGridViewParameters.Rows.Clear();
                        if (0 != CategoriaRicetta)
                        {
                            // Save stays disabled during the load so the grid is not written while
                            // half filled.
                            buttonSave.Enabled = false;
                            LoadRecipeParameters(CategoriaRicetta);
                            buttonSave.Enabled = true;
                        }
                    }
                    else
                    {
                        // The edits are kept, so the combo goes back to the recipe shown in the grid.
                        comboBoxRecipeId.SelectedIndex = RecipeId.IndexOf(CategoriaRicetta);
                    }
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonSave = new System.Windows.Forms.Button();
            this.progressBarUpdate = new System.Windows.Forms.ProgressBar();
            this.dataGridViewParameters = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Parameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBoxRecipeId = new System.Windows.Forms.ComboBox();
            this.RecipeNumberLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewParameters)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(177, 406);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(105, 37);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // progressBarUpdate
            // 
            this.progressBarUpdate.Location = new System.Drawing.Point(12, 458);
            this.progressBarUpdate.Name = "progressBarUpdate";
            this.progressBarUpdate.Size = new System.Drawing.Size(432, 29);
            this.progressBarUpdate.TabIndex = 4;
            // 
            // dataGridViewParameters
            // 
            this.dataGridViewParameters.AllowUserToAddRows = false;
            this.dataGridViewParameters.AllowUserToDeleteRows = false;
            this.dataGridViewParameters.AllowUserToResizeColumns = false;
            this.dataGridViewParameters.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewParameters.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewParameters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Parameter,
            this.Value,
            this.Unit});
            this.dataGridViewParameters.Location = new System.Drawing.Point(12, 55);
            this.dataGridViewParameters.Name = "dataGridViewParameters";
            this.dataGridViewParameters.RowHeadersVisible = false;
            this.dataGridViewParameters.RowHeadersWidth = 25;
            this.dataGridViewParameters.Size = new System.Drawing.Size(432, 326);
            this.dataGridViewParameters.TabIndex = 5;
            this.dataGridViewParameters.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewParameters_CellBeginEdit);
            this.dataGridViewParameters.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewParameters_CellEndEdit);
            // 
            // ID
            // 
            this.ID.HeaderText = "PAR";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 40;
            // 
            // Parameter
            // 
            this.Parameter.HeaderText = "Recipe parameter";
            this.Parameter.Name = "Parameter";
            this.Parameter.ReadOnly = true;
            this.Parameter.Width = 255;
            // 
            // Value
            // 
            this.Value.HeaderText = "Value";
            this.Value.Name = "Value";
            this.Value.Width = 50;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 50;
            // 
            // comboBoxRecipeId
            // 
            this.comboBoxRecipeId.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxRecipeId.FormattingEnabled = true;
            this.comboBoxRecipeId.Location = new System.Drawing.Point(123, 5);
            this.comboBoxRecipeId.MaxDropDownItems = 10;
            this.comboBoxRecipeId.Name = "comboBoxRecipeId";
            this.comboBoxRecipeId.Size = new System.Drawing.Size(265, 28);
            this.comboBoxRecipeId.TabIndex = 6;
            this.comboBoxRecipeId.SelectedValueChanged += new System.EventHandler(this.comboBoxRecipeId_SelectedValueChanged);
            // 
            // RecipeNumberLabel
            // 
            this.RecipeNumberLabel.AutoSize = true;
            this.RecipeNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecipeNumberLabel.Location = new System.Drawing.Point(58, 9);
            this.RecipeNumberLabel.Name = "RecipeNumberLabel";
            this.RecipeNumberLabel.Size = new System.Drawing.Size(59, 20);
            this.RecipeNumberLabel.TabIndex = 7;
            this.RecipeNumberLabel.Text = "Recipe";
            // 
            // MmpRecipeParameters
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(462, 508);
            this.Controls.Add(this.RecipeNumberLabel);
            this.Controls.Add(this.comboBoxRecipeId);
            this.Controls.Add(this.dataGridViewParameters);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.progressBarUpdate);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MmpRecipeParameters";
            this.Text = "MmpRecipeParameters";
            this.Load += new System.EventHandler(this.MmpRecipeParameters_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewParameters)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       #endregion
    }
}
