/*
 * Shows an on-screen keyboard made of buttons and passes each press as a string to the form two
 * levels up the parent chain. The letter, digit, dot and space buttons share one click handler
 * that sends the button's current Text. The caps toggle rewrites the letter labels, so it also
 * sets the case that is sent. Backspace sends the token "BACK" and cancel sends null. Cancel and
 * close either end a frmKeyboard session or toggle the keyboard on frmMain, picked by a type test
 * on Parent.Parent.
 */
using System;
using System.Windows.Forms;

namespace MachineManager.UserControls
{
   public class ucKeyboard : UserControl
   {
      /// <summary>
      /// The buttons must exist before SetBitmaps assigns their images, so InitializeComponent runs
      /// first.
      /// </summary>
      public ucKeyboard()
      {
         InitializeComponent();
         SetBitmaps();
      }

      /// <summary>
      /// Needs the control to sit two parents below a frmKeyboard or a frmMain. Any other
      /// grandparent fails the frmMain cast with InvalidCastException, and a null Parent throws on
      /// access.
      /// </summary>
      private void keyEntered(string key)
      {
         if (Parent.Parent is MachineManager.Forms.frmKeyboard)
         {
            ((MachineManager.Forms.frmKeyboard)this.Parent.Parent).KeyEntered(key);
         }
         else
         {
            ((MachineManager.Forms.frmMain)this.Parent.Parent).KeyEntered(key);
         }
      }

      private void btnKey_Click(object sender, EventArgs e)
      {
         // The key sent is the button's label, so with caps off the Q button sends "q". Digits and
         // the dot are never relabelled.
         var key = ((Button)sender).Text;
         // The space bar has no Text, so its empty label becomes a single space.
         if (string.IsNullOrEmpty(key)) key = " "; // space
         keyEntered(key);
      }

      private void btnKeyBack_Click(object sender, EventArgs e)
      {
         // Backspace is sent as the token "BACK", not as a character.
         keyEntered("BACK");
      }

      /// <summary>
      /// Starts true to match the uppercase labels set in InitializeComponent. Each toggle flips it
      /// and relabels all 26 letter buttons.
      /// </summary>
      private bool capsEnabled = true;

      private void btnKeyCaps_Click(object sender, EventArgs e)
      {
         // Toggle Caps Lock
         capsEnabled = !capsEnabled;

         // Toggle Text

         btnKeyQ.Text = capsEnabled ? "Q" : "q";
         btnKeyW.Text = capsEnabled ? "W" : "w";
         btnKeyE.Text = capsEnabled ? "E" : "e";
         btnKeyR.Text = capsEnabled ? "R" : "r";
         btnKeyT.Text = capsEnabled ? "T" : "t";
         btnKeyY.Text = capsEnabled ? "Y" : "y";
         btnKeyU.Text = capsEnabled ? "U" : "u";
         btnKeyI.Text = capsEnabled ? "I" : "i";
         btnKeyO.Text = capsEnabled ? "O" : "o";
         btnKeyP.Text = capsEnabled ? "P" : "p";

         btnKeyA.Text = capsEnabled ? "A" : "a";
         btnKeyS.Text = capsEnabled ? "S" : "s";
         btnKeyD.Text = capsEnabled ? "D" : "d";
         btnKeyF.Text = capsEnabled ? "F" : "f";
         btnKeyG.Text = capsEnabled ? "G" : "g";
         btnKeyH.Text = capsEnabled ? "H" : "h";
         btnKeyJ.Text = capsEnabled ? "J" : "j";
         btnKeyK.Text = capsEnabled ? "K" : "k";
         btnKeyL.Text = capsEnabled ? "L" : "l";

         btnKeyZ.Text = capsEnabled ? "Z" : "z";
         btnKeyX.Text = capsEnabled ? "X" : "x";
         btnKeyC.Text = capsEnabled ? "C" : "c";
         btnKeyV.Text = capsEnabled ? "V" : "v";
         btnKeyB.Text = capsEnabled ? "B" : "b";
         btnKeyN.Text = capsEnabled ? "N" : "n";
         btnKeyM.Text = capsEnabled ? "M" : "m";
      }

      private void btnCancel_Click(object sender, EventArgs e)
      {
         // With frmKeyboard the session ends through Exit(false). With frmMain, null goes through
         // keyEntered first, then ToggleKeyboard is called.
         if (Parent.Parent is MachineManager.Forms.frmKeyboard)
         {
            // End Keyboard Input
            ((MachineManager.Forms.frmKeyboard)this.Parent.Parent).Exit(false);
         }
         else
         {
            // Cancel Input
            keyEntered(null);

            // Hide Keyboard
            ((MachineManager.Forms.frmMain)this.Parent.Parent).ToggleKeyboard();
         }
      }

      private void btnClose_Click(object sender, EventArgs e)
      {
         // Works like cancel but calls Exit(true), and on frmMain it only calls ToggleKeyboard
         // without sending null.
         if (Parent.Parent is MachineManager.Forms.frmKeyboard)
         {
            // End Keyboard Input
            ((MachineManager.Forms.frmKeyboard)this.Parent.Parent).Exit(true);
         }
         else
         {
            // Hide Keyboard
            ((MachineManager.Forms.frmMain)this.Parent.Parent).ToggleKeyboard();
         }
      }

      private void SetBitmaps()
      {
         // These two images come from Controller.GetResourceBitmap by file name, while cancel and
         // close use the designer resources.
         btnKeyCaps.Image = MachineManager.Classes.Controller.GetResourceBitmap("0052.png");
         btnKeyBack.Image = MachineManager.Classes.Controller.GetResourceBitmap("0049.png");
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private Button btnClose;
      private Button btnKeyI;
      private Button btnKeyBack;
      private Button btnKey1;
      private Button btnKeyG;
      private Button btnKeyZ;
      private Button btnKeyF;
      private Button btnKeyA;
      private Button btnKeyH;
      private Button btnKey0;
      private Button btnKeyD;
      private Button btnKey9;
      private Button btnKeyJ;
      private Button btnKey8;
      private Button btnKeyS;
      private Button btnKey7;
      private Button btnKeyK;
      private Button btnKey6;
      private Button btnKeyQ;
      private Button btnKey5;
      private Button btnKeyL;
      private Button btnKey4;
      private Button btnKeyP;
      private Button btnKey3;
      private Button btnKeyM;
      private Button btnKeyO;
      private Button btnKey2;
      private Button btnKeyW;
      private Button btnKeyDot;
      private Button btnKeyU;
      private Button btnKeySpace;
      private Button btnKeyX;
      private Button btnKeyN;
      private Button btnKeyY;
      private Button btnKeyE;
      private Button btnKeyC;
      private Button btnKeyB;
      private Button btnKeyT;
      private Button btnKeyR;
      private Button btnKeyV;
      private Button btnCancel;
      private Button btnKeyCaps;

      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Key rows sit at y = 3, 49, 95, 141 and 187, a 46-pixel pitch for 40-pixel keys, so the
      /// bottom row ends at 227 within the control's height of 229.
      /// </summary>
      private void InitializeComponent()
      {
         this.btnCancel = new System.Windows.Forms.Button();
         this.btnClose = new System.Windows.Forms.Button();
         this.btnKeyI = new System.Windows.Forms.Button();
         this.btnKeyBack = new System.Windows.Forms.Button();
         this.btnKey1 = new System.Windows.Forms.Button();
         this.btnKeyG = new System.Windows.Forms.Button();
         this.btnKeyZ = new System.Windows.Forms.Button();
         this.btnKeyF = new System.Windows.Forms.Button();
         this.btnKeyA = new System.Windows.Forms.Button();
         this.btnKeyH = new System.Windows.Forms.Button();
         this.btnKey0 = new System.Windows.Forms.Button();
         this.btnKeyD = new System.Windows.Forms.Button();
         this.btnKey9 = new System.Windows.Forms.Button();
         this.btnKeyJ = new System.Windows.Forms.Button();
         this.btnKey8 = new System.Windows.Forms.Button();
         this.btnKeyS = new System.Windows.Forms.Button();
         this.btnKey7 = new System.Windows.Forms.Button();
         this.btnKeyK = new System.Windows.Forms.Button();
         this.btnKey6 = new System.Windows.Forms.Button();
         this.btnKeyQ = new System.Windows.Forms.Button();
         this.btnKey5 = new System.Windows.Forms.Button();
         this.btnKeyL = new System.Windows.Forms.Button();
         this.btnKey4 = new System.Windows.Forms.Button();
         this.btnKeyP = new System.Windows.Forms.Button();
         this.btnKey3 = new System.Windows.Forms.Button();
         this.btnKeyM = new System.Windows.Forms.Button();
         this.btnKeyO = new System.Windows.Forms.Button();
         this.btnKey2 = new System.Windows.Forms.Button();
         this.btnKeyW = new System.Windows.Forms.Button();
         this.btnKeyDot = new System.Windows.Forms.Button();
         this.btnKeyU = new System.Windows.Forms.Button();
         this.btnKeySpace = new System.Windows.Forms.Button();
         this.btnKeyX = new System.Windows.Forms.Button();
         this.btnKeyN = new System.Windows.Forms.Button();
         this.btnKeyY = new System.Windows.Forms.Button();
         this.btnKeyE = new System.Windows.Forms.Button();
         this.btnKeyC = new System.Windows.Forms.Button();
         this.btnKeyB = new System.Windows.Forms.Button();
         this.btnKeyT = new System.Windows.Forms.Button();
         this.btnKeyR = new System.Windows.Forms.Button();
         this.btnKeyV = new System.Windows.Forms.Button();
         this.btnKeyCaps = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // btnCancel
         // 
         this.btnCancel.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
         this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnCancel.Image = MachineManager.Properties.Resources.error40;
         this.btnCancel.Location = new System.Drawing.Point(445, 187);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Size = new System.Drawing.Size(40, 40);
         this.btnCancel.TabIndex = 80;
         this.btnCancel.UseVisualStyleBackColor = false;
         this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
         // 
         // btnClose
         // 
         this.btnClose.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnClose.BackColor = System.Drawing.SystemColors.Control;
         this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnClose.Image = MachineManager.Properties.Resources.confirm;
         this.btnClose.Location = new System.Drawing.Point(491, 187);
         this.btnClose.Name = "btnClose";
         this.btnClose.Size = new System.Drawing.Size(40, 40);
         this.btnClose.TabIndex = 79;
         this.btnClose.UseVisualStyleBackColor = false;
         this.btnClose.Click += new EventHandler(this.btnClose_Click);
         // 
         // btnKeyI
         // 
         this.btnKeyI.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyI.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyI.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyI.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyI.Location = new System.Drawing.Point(323, 49);
         this.btnKeyI.Name = "btnKeyI";
         this.btnKeyI.Size = new System.Drawing.Size(40, 40);
         this.btnKeyI.TabIndex = 57;
         this.btnKeyI.Text = "I";
         this.btnKeyI.UseVisualStyleBackColor = false;
         this.btnKeyI.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyBack
         // 
         this.btnKeyBack.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyBack.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyBack.Location = new System.Drawing.Point(474, 3);
         this.btnKeyBack.Name = "btnKeyBack";
         this.btnKeyBack.Size = new System.Drawing.Size(60, 40);
         this.btnKeyBack.TabIndex = 78;
         this.btnKeyBack.UseVisualStyleBackColor = false;
         this.btnKeyBack.Click += new EventHandler(this.btnKeyBack_Click);
         // 
         // btnKey1
         // 
         this.btnKey1.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKey1.BackColor = System.Drawing.SystemColors.Control;
         this.btnKey1.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKey1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKey1.Location = new System.Drawing.Point(3, 3);
         this.btnKey1.Name = "btnKey1";
         this.btnKey1.Size = new System.Drawing.Size(40, 40);
         this.btnKey1.TabIndex = 40;
         this.btnKey1.Text = "1";
         this.btnKey1.UseVisualStyleBackColor = false;
         this.btnKey1.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyG
         // 
         this.btnKeyG.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyG.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyG.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyG.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyG.Location = new System.Drawing.Point(206, 95);
         this.btnKeyG.Name = "btnKeyG";
         this.btnKeyG.Size = new System.Drawing.Size(40, 40);
         this.btnKeyG.TabIndex = 64;
         this.btnKeyG.Text = "G";
         this.btnKeyG.UseVisualStyleBackColor = false;
         this.btnKeyG.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyZ
         // 
         this.btnKeyZ.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyZ.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyZ.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyZ.Location = new System.Drawing.Point(50, 141);
         this.btnKeyZ.Name = "btnKeyZ";
         this.btnKeyZ.Size = new System.Drawing.Size(40, 40);
         this.btnKeyZ.TabIndex = 51;
         this.btnKeyZ.Text = "Z";
         this.btnKeyZ.UseVisualStyleBackColor = false;
         this.btnKeyZ.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyF
         // 
         this.btnKeyF.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyF.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyF.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyF.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyF.Location = new System.Drawing.Point(160, 95);
         this.btnKeyF.Name = "btnKeyF";
         this.btnKeyF.Size = new System.Drawing.Size(40, 40);
         this.btnKeyF.TabIndex = 63;
         this.btnKeyF.Text = "F";
         this.btnKeyF.UseVisualStyleBackColor = false;
         this.btnKeyF.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyA
         // 
         this.btnKeyA.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyA.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyA.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyA.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyA.Location = new System.Drawing.Point(25, 95);
         this.btnKeyA.Name = "btnKeyA";
         this.btnKeyA.Size = new System.Drawing.Size(40, 40);
         this.btnKeyA.TabIndex = 50;
         this.btnKeyA.Text = "A";
         this.btnKeyA.UseVisualStyleBackColor = false;
         this.btnKeyA.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyH
         // 
         this.btnKeyH.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyH.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyH.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyH.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyH.Location = new System.Drawing.Point(252, 95);
         this.btnKeyH.Name = "btnKeyH";
         this.btnKeyH.Size = new System.Drawing.Size(40, 40);
         this.btnKeyH.TabIndex = 65;
         this.btnKeyH.Text = "H";
         this.btnKeyH.UseVisualStyleBackColor = false;
         this.btnKeyH.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKey0
         // 
         this.btnKey0.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKey0.BackColor = System.Drawing.SystemColors.Control;
         this.btnKey0.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKey0.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKey0.Location = new System.Drawing.Point(414, 3);
         this.btnKey0.Name = "btnKey0";
         this.btnKey0.Size = new System.Drawing.Size(40, 40);
         this.btnKey0.TabIndex = 41;
         this.btnKey0.Text = "0";
         this.btnKey0.UseVisualStyleBackColor = false;
         this.btnKey0.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyD
         // 
         this.btnKeyD.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyD.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyD.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyD.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyD.Location = new System.Drawing.Point(114, 95);
         this.btnKeyD.Name = "btnKeyD";
         this.btnKeyD.Size = new System.Drawing.Size(40, 40);
         this.btnKeyD.TabIndex = 62;
         this.btnKeyD.Text = "D";
         this.btnKeyD.UseVisualStyleBackColor = false;
         this.btnKeyD.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKey9
         // 
         this.btnKey9.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKey9.BackColor = System.Drawing.SystemColors.Control;
         this.btnKey9.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKey9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKey9.Location = new System.Drawing.Point(368, 3);
         this.btnKey9.Name = "btnKey9";
         this.btnKey9.Size = new System.Drawing.Size(40, 40);
         this.btnKey9.TabIndex = 42;
         this.btnKey9.Text = "9";
         this.btnKey9.UseVisualStyleBackColor = false;
         this.btnKey9.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyJ
         // 
         this.btnKeyJ.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyJ.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyJ.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyJ.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyJ.Location = new System.Drawing.Point(298, 95);
         this.btnKeyJ.Name = "btnKeyJ";
         this.btnKeyJ.Size = new System.Drawing.Size(40, 40);
         this.btnKeyJ.TabIndex = 66;
         this.btnKeyJ.Text = "J";
         this.btnKeyJ.UseVisualStyleBackColor = false;
         this.btnKeyJ.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKey8
         // 
         this.btnKey8.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKey8.BackColor = System.Drawing.SystemColors.Control;
         this.btnKey8.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKey8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKey8.Location = new System.Drawing.Point(323, 3);
         this.btnKey8.Name = "btnKey8";
         this.btnKey8.Size = new System.Drawing.Size(40, 40);
         this.btnKey8.TabIndex = 43;
         this.btnKey8.Text = "8";
         this.btnKey8.UseVisualStyleBackColor = false;
         this.btnKey8.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyS
         // 
         this.btnKeyS.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyS.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyS.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyS.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyS.Location = new System.Drawing.Point(71, 95);
         this.btnKeyS.Name = "btnKeyS";
         this.btnKeyS.Size = new System.Drawing.Size(40, 40);
         this.btnKeyS.TabIndex = 61;
         this.btnKeyS.Text = "S";
         this.btnKeyS.UseVisualStyleBackColor = false;
         this.btnKeyS.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKey7
         // 
         this.btnKey7.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKey7.BackColor = System.Drawing.SystemColors.Control;
         this.btnKey7.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKey7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKey7.Location = new System.Drawing.Point(277, 3);
         this.btnKey7.Name = "btnKey7";
         this.btnKey7.Size = new System.Drawing.Size(40, 40);
         this.btnKey7.TabIndex = 44;
         this.btnKey7.Text = "7";
         this.btnKey7.UseVisualStyleBackColor = false;
         this.btnKey7.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyK
         // 
         this.btnKeyK.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyK.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyK.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyK.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyK.Location = new System.Drawing.Point(344, 95);
         this.btnKeyK.Name = "btnKeyK";
         this.btnKeyK.Size = new System.Drawing.Size(40, 40);
         this.btnKeyK.TabIndex = 67;
         this.btnKeyK.Text = "K";
         this.btnKeyK.UseVisualStyleBackColor = false;
         this.btnKeyK.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKey6
         // 
         this.btnKey6.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKey6.BackColor = System.Drawing.SystemColors.Control;
         this.btnKey6.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKey6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKey6.Location = new System.Drawing.Point(230, 3);
         this.btnKey6.Name = "btnKey6";
         this.btnKey6.Size = new System.Drawing.Size(40, 40);
         this.btnKey6.TabIndex = 45;
         this.btnKey6.Text = "6";
         this.btnKey6.UseVisualStyleBackColor = false;
         this.btnKey6.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyQ
         // 
         this.btnKeyQ.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyQ.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyQ.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyQ.Location = new System.Drawing.Point(3, 49);
         this.btnKeyQ.Name = "btnKeyQ";
         this.btnKeyQ.Size = new System.Drawing.Size(40, 40);
         this.btnKeyQ.TabIndex = 60;
         this.btnKeyQ.Text = "Q";
         this.btnKeyQ.UseVisualStyleBackColor = false;
         this.btnKeyQ.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKey5
         // 
         this.btnKey5.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKey5.BackColor = System.Drawing.SystemColors.Control;
         this.btnKey5.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKey5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKey5.Location = new System.Drawing.Point(184, 3);
         this.btnKey5.Name = "btnKey5";
         this.btnKey5.Size = new System.Drawing.Size(40, 40);
         this.btnKey5.TabIndex = 46;
         this.btnKey5.Text = "5";
         this.btnKey5.UseVisualStyleBackColor = false;
         this.btnKey5.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyL
         // 
         this.btnKeyL.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyL.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyL.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyL.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyL.Location = new System.Drawing.Point(390, 95);
         this.btnKeyL.Name = "btnKeyL";
         this.btnKeyL.Size = new System.Drawing.Size(40, 40);
         this.btnKeyL.TabIndex = 68;
         this.btnKeyL.Text = "L";
         this.btnKeyL.UseVisualStyleBackColor = false;
         this.btnKeyL.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKey4
         // 
         this.btnKey4.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKey4.BackColor = System.Drawing.SystemColors.Control;
         this.btnKey4.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKey4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKey4.Location = new System.Drawing.Point(138, 3);
         this.btnKey4.Name = "btnKey4";
         this.btnKey4.Size = new System.Drawing.Size(40, 40);
         this.btnKey4.TabIndex = 47;
         this.btnKey4.Text = "4";
         this.btnKey4.UseVisualStyleBackColor = false;
         this.btnKey4.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyP
         // 
         this.btnKeyP.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyP.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyP.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyP.Location = new System.Drawing.Point(414, 49);
         this.btnKeyP.Name = "btnKeyP";
         this.btnKeyP.Size = new System.Drawing.Size(40, 40);
         this.btnKeyP.TabIndex = 59;
         this.btnKeyP.Text = "P";
         this.btnKeyP.UseVisualStyleBackColor = false;
         this.btnKeyP.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKey3
         // 
         this.btnKey3.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKey3.BackColor = System.Drawing.SystemColors.Control;
         this.btnKey3.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKey3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKey3.Location = new System.Drawing.Point(92, 3);
         this.btnKey3.Name = "btnKey3";
         this.btnKey3.Size = new System.Drawing.Size(40, 40);
         this.btnKey3.TabIndex = 48;
         this.btnKey3.Text = "3";
         this.btnKey3.UseVisualStyleBackColor = false;
         this.btnKey3.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyM
         // 
         this.btnKeyM.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyM.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyM.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyM.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyM.Location = new System.Drawing.Point(323, 141);
         this.btnKeyM.Name = "btnKeyM";
         this.btnKeyM.Size = new System.Drawing.Size(40, 40);
         this.btnKeyM.TabIndex = 69;
         this.btnKeyM.Text = "M";
         this.btnKeyM.UseVisualStyleBackColor = false;
         this.btnKeyM.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyO
         // 
         this.btnKeyO.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyO.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyO.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyO.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyO.Location = new System.Drawing.Point(368, 49);
         this.btnKeyO.Name = "btnKeyO";
         this.btnKeyO.Size = new System.Drawing.Size(40, 40);
         this.btnKeyO.TabIndex = 58;
         this.btnKeyO.Text = "O";
         this.btnKeyO.UseVisualStyleBackColor = false;
         this.btnKeyO.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKey2
         // 
         this.btnKey2.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKey2.BackColor = System.Drawing.SystemColors.Control;
         this.btnKey2.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKey2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKey2.Location = new System.Drawing.Point(49, 3);
         this.btnKey2.Name = "btnKey2";
         this.btnKey2.Size = new System.Drawing.Size(40, 40);
         this.btnKey2.TabIndex = 49;
         this.btnKey2.Text = "2";
         this.btnKey2.UseVisualStyleBackColor = false;
         this.btnKey2.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyW
         // 
         this.btnKeyW.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyW.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyW.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyW.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyW.Location = new System.Drawing.Point(49, 49);
         this.btnKeyW.Name = "btnKeyW";
         this.btnKeyW.Size = new System.Drawing.Size(40, 40);
         this.btnKeyW.TabIndex = 70;
         this.btnKeyW.Text = "W";
         this.btnKeyW.UseVisualStyleBackColor = false;
         this.btnKeyW.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyDot
         // 
         this.btnKeyDot.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyDot.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyDot.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyDot.Location = new System.Drawing.Point(368, 141);
         this.btnKeyDot.Name = "btnKeyDot";
         this.btnKeyDot.Size = new System.Drawing.Size(40, 40);
         this.btnKeyDot.TabIndex = 77;
         this.btnKeyDot.Text = ".";
         this.btnKeyDot.UseVisualStyleBackColor = false;
         this.btnKeyDot.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyU
         // 
         this.btnKeyU.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyU.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyU.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyU.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyU.Location = new System.Drawing.Point(277, 49);
         this.btnKeyU.Name = "btnKeyU";
         this.btnKeyU.Size = new System.Drawing.Size(40, 40);
         this.btnKeyU.TabIndex = 56;
         this.btnKeyU.Text = "U";
         this.btnKeyU.UseVisualStyleBackColor = false;
         this.btnKeyU.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeySpace
         // 
         this.btnKeySpace.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeySpace.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeySpace.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeySpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeySpace.Location = new System.Drawing.Point(93, 187);
         this.btnKeySpace.Name = "btnKeySpace";
         this.btnKeySpace.Size = new System.Drawing.Size(270, 40);
         this.btnKeySpace.TabIndex = 76;
         this.btnKeySpace.UseVisualStyleBackColor = false;
         this.btnKeySpace.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyX
         // 
         this.btnKeyX.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyX.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyX.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyX.Location = new System.Drawing.Point(96, 141);
         this.btnKeyX.Name = "btnKeyX";
         this.btnKeyX.Size = new System.Drawing.Size(40, 40);
         this.btnKeyX.TabIndex = 71;
         this.btnKeyX.Text = "X";
         this.btnKeyX.UseVisualStyleBackColor = false;
         this.btnKeyX.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyN
         // 
         this.btnKeyN.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyN.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyN.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyN.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyN.Location = new System.Drawing.Point(277, 141);
         this.btnKeyN.Name = "btnKeyN";
         this.btnKeyN.Size = new System.Drawing.Size(40, 40);
         this.btnKeyN.TabIndex = 75;
         this.btnKeyN.Text = "N";
         this.btnKeyN.UseVisualStyleBackColor = false;
         this.btnKeyN.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyY
         // 
         this.btnKeyY.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyY.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyY.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyY.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyY.Location = new System.Drawing.Point(230, 49);
         this.btnKeyY.Name = "btnKeyY";
         this.btnKeyY.Size = new System.Drawing.Size(40, 40);
         this.btnKeyY.TabIndex = 55;
         this.btnKeyY.Text = "Y";
         this.btnKeyY.UseVisualStyleBackColor = false;
         this.btnKeyY.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyE
         // 
         this.btnKeyE.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyE.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyE.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyE.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyE.Location = new System.Drawing.Point(92, 49);
         this.btnKeyE.Name = "btnKeyE";
         this.btnKeyE.Size = new System.Drawing.Size(40, 40);
         this.btnKeyE.TabIndex = 52;
         this.btnKeyE.Text = "E";
         this.btnKeyE.UseVisualStyleBackColor = false;
         this.btnKeyE.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyC
         // 
         this.btnKeyC.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyC.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyC.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyC.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyC.Location = new System.Drawing.Point(139, 141);
         this.btnKeyC.Name = "btnKeyC";
         this.btnKeyC.Size = new System.Drawing.Size(40, 40);
         this.btnKeyC.TabIndex = 72;
         this.btnKeyC.Text = "C";
         this.btnKeyC.UseVisualStyleBackColor = false;
         this.btnKeyC.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyB
         // 
         this.btnKeyB.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyB.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyB.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyB.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyB.Location = new System.Drawing.Point(231, 141);
         this.btnKeyB.Name = "btnKeyB";
         this.btnKeyB.Size = new System.Drawing.Size(40, 40);
         this.btnKeyB.TabIndex = 74;
         this.btnKeyB.Text = "B";
         this.btnKeyB.UseVisualStyleBackColor = false;
         this.btnKeyB.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyT
         // 
         this.btnKeyT.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyT.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyT.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyT.Location = new System.Drawing.Point(184, 49);
         this.btnKeyT.Name = "btnKeyT";
         this.btnKeyT.Size = new System.Drawing.Size(40, 40);
         this.btnKeyT.TabIndex = 54;
         this.btnKeyT.Text = "T";
         this.btnKeyT.UseVisualStyleBackColor = false;
         this.btnKeyT.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyR
         // 
         this.btnKeyR.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyR.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyR.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyR.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyR.Location = new System.Drawing.Point(138, 49);
         this.btnKeyR.Name = "btnKeyR";
         this.btnKeyR.Size = new System.Drawing.Size(40, 40);
         this.btnKeyR.TabIndex = 53;
         this.btnKeyR.Text = "R";
         this.btnKeyR.UseVisualStyleBackColor = false;
         this.btnKeyR.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyV
         // 
         this.btnKeyV.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyV.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyV.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.btnKeyV.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyV.Location = new System.Drawing.Point(185, 141);
         this.btnKeyV.Name = "btnKeyV";
         this.btnKeyV.Size = new System.Drawing.Size(40, 40);
         this.btnKeyV.TabIndex = 73;
         this.btnKeyV.Text = "V";
         this.btnKeyV.UseVisualStyleBackColor = false;
         this.btnKeyV.Click += new EventHandler(this.btnKey_Click);
         // 
         // btnKeyCaps
         // 
         this.btnKeyCaps.Anchor = (AnchorStyles)(AnchorStyles.Top);
         this.btnKeyCaps.BackColor = System.Drawing.SystemColors.Control;
         this.btnKeyCaps.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
         this.btnKeyCaps.Location = new System.Drawing.Point(425, 141);
         this.btnKeyCaps.Name = "btnKeyCaps";
         this.btnKeyCaps.Size = new System.Drawing.Size(60, 40);
         this.btnKeyCaps.TabIndex = 78;
         this.btnKeyCaps.UseVisualStyleBackColor = false;
         this.btnKeyCaps.Click += new EventHandler(this.btnKeyCaps_Click);
         // 
         // ucKeyboard
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.Transparent;
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.btnClose);
         this.Controls.Add(this.btnKeyI);
         this.Controls.Add(this.btnKeyCaps);
         this.Controls.Add(this.btnKeyBack);
         this.Controls.Add(this.btnKey1);
         this.Controls.Add(this.btnKeyG);
         this.Controls.Add(this.btnKeyZ);
         this.Controls.Add(this.btnKeyF);
         this.Controls.Add(this.btnKeyA);
         this.Controls.Add(this.btnKeyH);
         this.Controls.Add(this.btnKey0);
         this.Controls.Add(this.btnKeyD);
         this.Controls.Add(this.btnKey9);
         this.Controls.Add(this.btnKeyJ);
         this.Controls.Add(this.btnKey8);
         this.Controls.Add(this.btnKeyS);
         this.Controls.Add(this.btnKey7);
         this.Controls.Add(this.btnKeyK);
         this.Controls.Add(this.btnKey6);
         this.Controls.Add(this.btnKeyQ);
         this.Controls.Add(this.btnKey5);
         this.Controls.Add(this.btnKeyL);
         this.Controls.Add(this.btnKey4);
         this.Controls.Add(this.btnKeyP);
         this.Controls.Add(this.btnKey3);
         this.Controls.Add(this.btnKeyM);
         this.Controls.Add(this.btnKeyO);
         this.Controls.Add(this.btnKey2);
         this.Controls.Add(this.btnKeyW);
         this.Controls.Add(this.btnKeyDot);
         this.Controls.Add(this.btnKeyU);
         this.Controls.Add(this.btnKeySpace);
         this.Controls.Add(this.btnKeyX);
         this.Controls.Add(this.btnKeyN);
         this.Controls.Add(this.btnKeyY);
         this.Controls.Add(this.btnKeyE);
         this.Controls.Add(this.btnKeyC);
         this.Controls.Add(this.btnKeyB);
         this.Controls.Add(this.btnKeyT);
         this.Controls.Add(this.btnKeyR);
         this.Controls.Add(this.btnKeyV);
         this.Name = "ucKeyboard";
         this.Size = new System.Drawing.Size(536, 229);
         this.ResumeLayout(false);
      }
   }
}
