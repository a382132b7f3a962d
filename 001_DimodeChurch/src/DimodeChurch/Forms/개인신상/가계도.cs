/*
 * Declares the fields, constructor, load handler and opening method of a window laid out as six
 * groups of 24 paired photo and name boxes, with two matching sets of six colored pens and four
 * five-point buffers. The constructor builds the controls and then calls FillCode. Callers open
 * the window with ShowDialog(Cells), which keeps the chosen grid row in CurrentCells and then
 * shows the window modally. Showing it raises Load, which runs MakeEvent and then TestShow and
 * sends any error to DisplayError. CurrentCells is the shared state that carries the row from the
 * opening call into the load step, so that order must hold.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using IxveNix.Common;


namespace DimodeChurch.Forms.개인신상
{
    public partial class 가계도 : DimodeBaseSDI
    {
        /// <summary>
        /// Controls are named by a three-digit code. The first digit runs 1 to 6 and the last two
        /// digits run 00 to 23, giving 24 photo boxes and 24 name boxes per group. Each ImageNNN
        /// pairs with the txtNameNNN that has the same code.
        /// </summary>
        private IxveNix.Win.Controls.DimodePictureBox Image103;
        /// <summary>
        /// Fields are declared in blocks of four that count down within each block, and photo
        /// blocks alternate with name blocks. The pairing rule goes by the three-digit code, not by
        /// where a field sits in this list.
        /// </summary>
        private IxveNix.Win.Controls.DimodePictureBox Image102;
        private IxveNix.Win.Controls.DimodePictureBox Image101;
        private IxveNix.Win.Controls.DimodePictureBox Image100;
        private IxveNix.Win.Controls.DimodeTextBox txtName103;
        private IxveNix.Win.Controls.DimodeTextBox txtName102;
        private IxveNix.Win.Controls.DimodeTextBox txtName101;
        private IxveNix.Win.Controls.DimodeTextBox txtName100;
        private IxveNix.Win.Controls.DimodeTextBox txtName107;
        private IxveNix.Win.Controls.DimodeTextBox txtName106;
        private IxveNix.Win.Controls.DimodeTextBox txtName105;
        private IxveNix.Win.Controls.DimodeTextBox txtName104;
        private IxveNix.Win.Controls.DimodePictureBox Image107;
        private IxveNix.Win.Controls.DimodePictureBox Image106;
        private IxveNix.Win.Controls.DimodePictureBox Image105;
        private IxveNix.Win.Controls.DimodePictureBox Image104;
        /// <summary>
        /// The 2xx group is declared from code 223 down to 200 in blocks of four, a name block and
        /// then a photo block each time, and all 24 codes appear for both kinds.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtName223;
        private IxveNix.Win.Controls.DimodeTextBox txtName222;
        private IxveNix.Win.Controls.DimodeTextBox txtName221;
        private IxveNix.Win.Controls.DimodeTextBox txtName220;
        private IxveNix.Win.Controls.DimodePictureBox Image223;
        private IxveNix.Win.Controls.DimodePictureBox Image222;
        private IxveNix.Win.Controls.DimodePictureBox Image221;
        private IxveNix.Win.Controls.DimodePictureBox Image220;
        private IxveNix.Win.Controls.DimodeTextBox txtName219;
        private IxveNix.Win.Controls.DimodeTextBox txtName218;
        private IxveNix.Win.Controls.DimodeTextBox txtName217;
        private IxveNix.Win.Controls.DimodeTextBox txtName216;
        private IxveNix.Win.Controls.DimodePictureBox Image219;
        private IxveNix.Win.Controls.DimodePictureBox Image218;
        private IxveNix.Win.Controls.DimodePictureBox Image217;
        private IxveNix.Win.Controls.DimodePictureBox Image216;
        private IxveNix.Win.Controls.DimodeTextBox txtName215;
        private IxveNix.Win.Controls.DimodeTextBox txtName214;
        private IxveNix.Win.Controls.DimodeTextBox txtName213;
        private IxveNix.Win.Controls.DimodeTextBox txtName212;
        private IxveNix.Win.Controls.DimodePictureBox Image215;
        private IxveNix.Win.Controls.DimodePictureBox Image214;
        private IxveNix.Win.Controls.DimodePictureBox Image213;
        private IxveNix.Win.Controls.DimodePictureBox Image212;
        private IxveNix.Win.Controls.DimodeTextBox txtName211;
        private IxveNix.Win.Controls.DimodeTextBox txtName210;
        private IxveNix.Win.Controls.DimodeTextBox txtName209;
        private IxveNix.Win.Controls.DimodeTextBox txtName208;
        private IxveNix.Win.Controls.DimodePictureBox Image211;
        private IxveNix.Win.Controls.DimodePictureBox Image210;
        private IxveNix.Win.Controls.DimodePictureBox Image209;
        private IxveNix.Win.Controls.DimodePictureBox Image208;
        private IxveNix.Win.Controls.DimodeTextBox txtName207;
        private IxveNix.Win.Controls.DimodeTextBox txtName206;
        private IxveNix.Win.Controls.DimodeTextBox txtName205;
        private IxveNix.Win.Controls.DimodeTextBox txtName204;
        private IxveNix.Win.Controls.DimodePictureBox Image207;
        private IxveNix.Win.Controls.DimodePictureBox Image206;
        private IxveNix.Win.Controls.DimodePictureBox Image205;
        private IxveNix.Win.Controls.DimodePictureBox Image204;
        private IxveNix.Win.Controls.DimodeTextBox txtName203;
        private IxveNix.Win.Controls.DimodeTextBox txtName202;
        private IxveNix.Win.Controls.DimodeTextBox txtName201;
        private IxveNix.Win.Controls.DimodeTextBox txtName200;
        private IxveNix.Win.Controls.DimodePictureBox Image203;
        private IxveNix.Win.Controls.DimodePictureBox Image202;
        private IxveNix.Win.Controls.DimodePictureBox Image201;
        private IxveNix.Win.Controls.DimodePictureBox Image200;
        /// <summary>
        /// The 3xx group follows the same four-block pattern as the 2xx group. The only exception
        /// is Image312, which is declared further down.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtName323;
        private IxveNix.Win.Controls.DimodeTextBox txtName322;
        private IxveNix.Win.Controls.DimodeTextBox txtName321;
        private IxveNix.Win.Controls.DimodeTextBox txtName320;
        private IxveNix.Win.Controls.DimodePictureBox Image323;
        private IxveNix.Win.Controls.DimodePictureBox Image322;
        private IxveNix.Win.Controls.DimodePictureBox Image321;
        private IxveNix.Win.Controls.DimodePictureBox Image320;
        private IxveNix.Win.Controls.DimodeTextBox txtName319;
        private IxveNix.Win.Controls.DimodeTextBox txtName318;
        private IxveNix.Win.Controls.DimodeTextBox txtName317;
        private IxveNix.Win.Controls.DimodeTextBox txtName316;
        private IxveNix.Win.Controls.DimodePictureBox Image319;
        private IxveNix.Win.Controls.DimodePictureBox Image318;
        private IxveNix.Win.Controls.DimodePictureBox Image317;
        private IxveNix.Win.Controls.DimodePictureBox Image316;
        private IxveNix.Win.Controls.DimodeTextBox txtName315;
        private IxveNix.Win.Controls.DimodeTextBox txtName314;
        private IxveNix.Win.Controls.DimodeTextBox txtName313;
        private IxveNix.Win.Controls.DimodeTextBox txtName312;
        private IxveNix.Win.Controls.DimodePictureBox Image315;
        private IxveNix.Win.Controls.DimodePictureBox Image314;
        private IxveNix.Win.Controls.DimodePictureBox Image313;
        private IxveNix.Win.Controls.DimodeTextBox txtName311;
        private IxveNix.Win.Controls.DimodeTextBox txtName310;
        private IxveNix.Win.Controls.DimodeTextBox txtName309;
        private IxveNix.Win.Controls.DimodeTextBox txtName308;
        private IxveNix.Win.Controls.DimodePictureBox Image311;
        private IxveNix.Win.Controls.DimodePictureBox Image310;
        private IxveNix.Win.Controls.DimodePictureBox Image309;
        private IxveNix.Win.Controls.DimodePictureBox Image308;
        private IxveNix.Win.Controls.DimodeTextBox txtName307;
        private IxveNix.Win.Controls.DimodeTextBox txtName306;
        private IxveNix.Win.Controls.DimodeTextBox txtName305;
        private IxveNix.Win.Controls.DimodeTextBox txtName304;
        private IxveNix.Win.Controls.DimodePictureBox Image307;
        private IxveNix.Win.Controls.DimodePictureBox Image306;
        private IxveNix.Win.Controls.DimodePictureBox Image305;
        private IxveNix.Win.Controls.DimodePictureBox Image304;
        private IxveNix.Win.Controls.DimodeTextBox txtName303;
        private IxveNix.Win.Controls.DimodeTextBox txtName302;
        private IxveNix.Win.Controls.DimodeTextBox txtName301;
        private IxveNix.Win.Controls.DimodeTextBox txtName300;
        private IxveNix.Win.Controls.DimodePictureBox Image303;
        private IxveNix.Win.Controls.DimodePictureBox Image302;
        private IxveNix.Win.Controls.DimodePictureBox Image301;
        private IxveNix.Win.Controls.DimodePictureBox Image300;
        /// <summary>
        /// The 4xx group repeats the 2xx layout, running from 423 down to 400, with every photo
        /// code matched by a name code.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtName423;
        private IxveNix.Win.Controls.DimodeTextBox txtName422;
        private IxveNix.Win.Controls.DimodeTextBox txtName421;
        private IxveNix.Win.Controls.DimodeTextBox txtName420;
        private IxveNix.Win.Controls.DimodePictureBox Image423;
        private IxveNix.Win.Controls.DimodePictureBox Image422;
        private IxveNix.Win.Controls.DimodePictureBox Image421;
        private IxveNix.Win.Controls.DimodePictureBox Image420;
        private IxveNix.Win.Controls.DimodeTextBox txtName419;
        private IxveNix.Win.Controls.DimodeTextBox txtName418;
        private IxveNix.Win.Controls.DimodeTextBox txtName417;
        private IxveNix.Win.Controls.DimodeTextBox txtName416;
        private IxveNix.Win.Controls.DimodePictureBox Image419;
        private IxveNix.Win.Controls.DimodePictureBox Image418;
        private IxveNix.Win.Controls.DimodePictureBox Image417;
        private IxveNix.Win.Controls.DimodePictureBox Image416;
        private IxveNix.Win.Controls.DimodeTextBox txtName415;
        private IxveNix.Win.Controls.DimodeTextBox txtName414;
        private IxveNix.Win.Controls.DimodeTextBox txtName413;
        private IxveNix.Win.Controls.DimodeTextBox txtName412;
        private IxveNix.Win.Controls.DimodePictureBox Image415;
        private IxveNix.Win.Controls.DimodePictureBox Image414;
        private IxveNix.Win.Controls.DimodePictureBox Image413;
        private IxveNix.Win.Controls.DimodePictureBox Image412;
        private IxveNix.Win.Controls.DimodeTextBox txtName411;
        private IxveNix.Win.Controls.DimodeTextBox txtName410;
        private IxveNix.Win.Controls.DimodeTextBox txtName409;
        private IxveNix.Win.Controls.DimodeTextBox txtName408;
        private IxveNix.Win.Controls.DimodePictureBox Image411;
        private IxveNix.Win.Controls.DimodePictureBox Image410;
        private IxveNix.Win.Controls.DimodePictureBox Image409;
        private IxveNix.Win.Controls.DimodePictureBox Image408;
        private IxveNix.Win.Controls.DimodeTextBox txtName407;
        private IxveNix.Win.Controls.DimodeTextBox txtName406;
        private IxveNix.Win.Controls.DimodeTextBox txtName405;
        private IxveNix.Win.Controls.DimodeTextBox txtName404;
        private IxveNix.Win.Controls.DimodePictureBox Image407;
        private IxveNix.Win.Controls.DimodePictureBox Image406;
        private IxveNix.Win.Controls.DimodePictureBox Image405;
        private IxveNix.Win.Controls.DimodePictureBox Image404;
        private IxveNix.Win.Controls.DimodeTextBox txtName403;
        private IxveNix.Win.Controls.DimodeTextBox txtName402;
        private IxveNix.Win.Controls.DimodeTextBox txtName401;
        private IxveNix.Win.Controls.DimodeTextBox txtName400;
        private IxveNix.Win.Controls.DimodePictureBox Image403;
        private IxveNix.Win.Controls.DimodePictureBox Image402;
        private IxveNix.Win.Controls.DimodePictureBox Image401;
        private IxveNix.Win.Controls.DimodePictureBox Image400;
        /// <summary>
        /// The 5xx group repeats the same layout, from 523 down to 500.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtName523;
        private IxveNix.Win.Controls.DimodeTextBox txtName522;
        private IxveNix.Win.Controls.DimodeTextBox txtName521;
        private IxveNix.Win.Controls.DimodeTextBox txtName520;
        private IxveNix.Win.Controls.DimodePictureBox Image523;
        private IxveNix.Win.Controls.DimodePictureBox Image522;
        private IxveNix.Win.Controls.DimodePictureBox Image521;
        private IxveNix.Win.Controls.DimodePictureBox Image520;
        private IxveNix.Win.Controls.DimodeTextBox txtName519;
        private IxveNix.Win.Controls.DimodeTextBox txtName518;
        private IxveNix.Win.Controls.DimodeTextBox txtName517;
        private IxveNix.Win.Controls.DimodeTextBox txtName516;
        private IxveNix.Win.Controls.DimodePictureBox Image519;
        private IxveNix.Win.Controls.DimodePictureBox Image518;
        private IxveNix.Win.Controls.DimodePictureBox Image517;
        private IxveNix.Win.Controls.DimodePictureBox Image516;
        private IxveNix.Win.Controls.DimodeTextBox txtName515;
        private IxveNix.Win.Controls.DimodeTextBox txtName514;
        private IxveNix.Win.Controls.DimodeTextBox txtName513;
        private IxveNix.Win.Controls.DimodeTextBox txtName512;
        private IxveNix.Win.Controls.DimodePictureBox Image515;
        private IxveNix.Win.Controls.DimodePictureBox Image514;
        private IxveNix.Win.Controls.DimodePictureBox Image513;
        private IxveNix.Win.Controls.DimodePictureBox Image512;
        private IxveNix.Win.Controls.DimodeTextBox txtName511;
        private IxveNix.Win.Controls.DimodeTextBox txtName510;
        private IxveNix.Win.Controls.DimodeTextBox txtName509;
        private IxveNix.Win.Controls.DimodeTextBox txtName508;
        private IxveNix.Win.Controls.DimodePictureBox Image511;
        private IxveNix.Win.Controls.DimodePictureBox Image510;
        private IxveNix.Win.Controls.DimodePictureBox Image509;
        private IxveNix.Win.Controls.DimodePictureBox Image508;
        private IxveNix.Win.Controls.DimodeTextBox txtName507;
        private IxveNix.Win.Controls.DimodeTextBox txtName506;
        private IxveNix.Win.Controls.DimodeTextBox txtName505;
        private IxveNix.Win.Controls.DimodeTextBox txtName504;
        private IxveNix.Win.Controls.DimodePictureBox Image507;
        private IxveNix.Win.Controls.DimodePictureBox Image506;
        private IxveNix.Win.Controls.DimodePictureBox Image505;
        private IxveNix.Win.Controls.DimodePictureBox Image504;
        private IxveNix.Win.Controls.DimodeTextBox txtName503;
        private IxveNix.Win.Controls.DimodeTextBox txtName502;
        private IxveNix.Win.Controls.DimodeTextBox txtName501;
        private IxveNix.Win.Controls.DimodeTextBox txtName500;
        private IxveNix.Win.Controls.DimodePictureBox Image503;
        private IxveNix.Win.Controls.DimodePictureBox Image502;
        private IxveNix.Win.Controls.DimodePictureBox Image501;
        private IxveNix.Win.Controls.DimodePictureBox Image500;
        /// <summary>
        /// This is the only button among these fields, and it carries no three-digit code, so it
        /// sits outside the photo and name pairing.
        /// </summary>
        private IxveNix.Win.Controls.DimodeButton btnFamily;
        /// <summary>
        /// These are the rest of group 1, codes 108 to 123. Group 1 is split between this place and
        /// the top of the list, where codes 100 to 107 are declared, so a search for its members
        /// must look in both places.
        /// </summary>
        private IxveNix.Win.Controls.DimodePictureBox Image123;
        private IxveNix.Win.Controls.DimodePictureBox Image122;
        private IxveNix.Win.Controls.DimodePictureBox Image121;
        private IxveNix.Win.Controls.DimodePictureBox Image120;
        private IxveNix.Win.Controls.DimodePictureBox Image119;
        private IxveNix.Win.Controls.DimodePictureBox Image118;
        private IxveNix.Win.Controls.DimodePictureBox Image117;
        private IxveNix.Win.Controls.DimodePictureBox Image116;
        private IxveNix.Win.Controls.DimodePictureBox Image115;
        private IxveNix.Win.Controls.DimodePictureBox Image114;
        private IxveNix.Win.Controls.DimodePictureBox Image113;
        private IxveNix.Win.Controls.DimodePictureBox Image112;
        private IxveNix.Win.Controls.DimodeTextBox txtName123;
        private IxveNix.Win.Controls.DimodeTextBox txtName122;
        private IxveNix.Win.Controls.DimodeTextBox txtName121;
        private IxveNix.Win.Controls.DimodeTextBox txtName120;
        private IxveNix.Win.Controls.DimodeTextBox txtName119;
        private IxveNix.Win.Controls.DimodeTextBox txtName118;
        private IxveNix.Win.Controls.DimodeTextBox txtName117;
        private IxveNix.Win.Controls.DimodeTextBox txtName116;
        private IxveNix.Win.Controls.DimodeTextBox txtName115;
        private IxveNix.Win.Controls.DimodeTextBox txtName114;
        private IxveNix.Win.Controls.DimodeTextBox txtName113;
        private IxveNix.Win.Controls.DimodeTextBox txtName112;
        private IxveNix.Win.Controls.DimodeTextBox txtName111;
        private IxveNix.Win.Controls.DimodeTextBox txtName110;
        private IxveNix.Win.Controls.DimodeTextBox txtName109;
        private IxveNix.Win.Controls.DimodeTextBox txtName108;
        private IxveNix.Win.Controls.DimodePictureBox Image111;
        private IxveNix.Win.Controls.DimodePictureBox Image110;
        private IxveNix.Win.Controls.DimodePictureBox Image109;
        private IxveNix.Win.Controls.DimodePictureBox Image108;
        /// <summary>
        /// This is the only panel field. Like the button, it has no three-digit code and is not
        /// part of any group.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        /// <summary>
        /// In the 6xx group the photo boxes for 620 to 623 come first and the rest follow in blocks
        /// of four. The matching name boxes for 620 to 623 are declared last, after Image312.
        /// </summary>
        private IxveNix.Win.Controls.DimodePictureBox Image623;
        private IxveNix.Win.Controls.DimodePictureBox Image622;
        private IxveNix.Win.Controls.DimodePictureBox Image621;
        private IxveNix.Win.Controls.DimodePictureBox Image620;
        private IxveNix.Win.Controls.DimodePictureBox Image603;
        private IxveNix.Win.Controls.DimodePictureBox Image602;
        private IxveNix.Win.Controls.DimodePictureBox Image601;
        private IxveNix.Win.Controls.DimodePictureBox Image600;
        private IxveNix.Win.Controls.DimodeTextBox txtName603;
        private IxveNix.Win.Controls.DimodeTextBox txtName602;
        private IxveNix.Win.Controls.DimodeTextBox txtName601;
        private IxveNix.Win.Controls.DimodeTextBox txtName600;
        private IxveNix.Win.Controls.DimodePictureBox Image607;
        private IxveNix.Win.Controls.DimodePictureBox Image606;
        private IxveNix.Win.Controls.DimodePictureBox Image605;
        private IxveNix.Win.Controls.DimodePictureBox Image604;
        private IxveNix.Win.Controls.DimodeTextBox txtName607;
        private IxveNix.Win.Controls.DimodeTextBox txtName606;
        private IxveNix.Win.Controls.DimodeTextBox txtName605;
        private IxveNix.Win.Controls.DimodeTextBox txtName604;
        private IxveNix.Win.Controls.DimodePictureBox Image611;
        private IxveNix.Win.Controls.DimodePictureBox Image610;
        private IxveNix.Win.Controls.DimodePictureBox Image609;
        private IxveNix.Win.Controls.DimodePictureBox Image608;
        private IxveNix.Win.Controls.DimodeTextBox txtName611;
        private IxveNix.Win.Controls.DimodeTextBox txtName610;
        private IxveNix.Win.Controls.DimodeTextBox txtName609;
        private IxveNix.Win.Controls.DimodeTextBox txtName608;
        private IxveNix.Win.Controls.DimodePictureBox Image615;
        private IxveNix.Win.Controls.DimodePictureBox Image614;
        private IxveNix.Win.Controls.DimodePictureBox Image613;
        private IxveNix.Win.Controls.DimodePictureBox Image612;
        private IxveNix.Win.Controls.DimodeTextBox txtName615;
        private IxveNix.Win.Controls.DimodeTextBox txtName614;
        private IxveNix.Win.Controls.DimodeTextBox txtName613;
        private IxveNix.Win.Controls.DimodeTextBox txtName612;
        private IxveNix.Win.Controls.DimodePictureBox Image619;
        private IxveNix.Win.Controls.DimodePictureBox Image618;
        private IxveNix.Win.Controls.DimodePictureBox Image617;
        private IxveNix.Win.Controls.DimodePictureBox Image616;
        private IxveNix.Win.Controls.DimodeTextBox txtName619;
        private IxveNix.Win.Controls.DimodeTextBox txtName618;
        private IxveNix.Win.Controls.DimodeTextBox txtName617;
        private IxveNix.Win.Controls.DimodeTextBox txtName616;
        /// <summary>
        /// Image312 is declared apart from its neighbours but belongs to the same 3xx group as
        /// Image313 to Image315.
        /// </summary>
        private IxveNix.Win.Controls.DimodePictureBox Image312;
        /// <summary>
        /// These four name boxes complete the 6xx group, so each of the six groups has all 24 photo
        /// codes and all 24 name codes declared.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtName623;
        private IxveNix.Win.Controls.DimodeTextBox txtName622;
        private IxveNix.Win.Controls.DimodeTextBox txtName621;
        private IxveNix.Win.Controls.DimodeTextBox txtName620;
        /// <summary>
        /// Reference to the main window. It stays null unless set from outside after construction.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// Holds the cells of the row passed to ShowDialog. It is null until a non-null row
        /// arrives, and it is the only link between the opening list and this window.
        /// </summary>
        System.Windows.Forms.DataGridViewCellCollection CurrentCells = null;
        /// <summary>
        /// Per-generation arrays of photo boxes, numbered 1 to 6 to match the first digit of the
        /// ImageNNN fields. They stay null until something assigns them, so any code indexing them
        /// must run after that assignment.
        /// </summary>
        private IxveNix.Win.Controls.DimodePictureBox[] dimodePictureBox1 = null;
        private IxveNix.Win.Controls.DimodePictureBox[] dimodePictureBox2 = null;
        private IxveNix.Win.Controls.DimodePictureBox[] dimodePictureBox3 = null;
        private IxveNix.Win.Controls.DimodePictureBox[] dimodePictureBox4 = null;
        private IxveNix.Win.Controls.DimodePictureBox[] dimodePictureBox5 = null;
        /// <summary>
        /// The group-6 array is the last of the photo arrays. Like the others, it is still null
        /// here, so it must be assigned before anything indexes into it.
        /// </summary>
        private IxveNix.Win.Controls.DimodePictureBox[] dimodePictureBox6 = null;
        /// <summary>
        /// Per-generation arrays of name boxes, numbered the same way as the txtNameNNN fields.
        /// Like the photo arrays, they start null.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox[] dimodeTextBox1 = null;
        private IxveNix.Win.Controls.DimodeTextBox[] dimodeTextBox2 = null;
        private IxveNix.Win.Controls.DimodeTextBox[] dimodeTextBox3 = null;
        private IxveNix.Win.Controls.DimodeTextBox[] dimodeTextBox4 = null;
        private IxveNix.Win.Controls.DimodeTextBox[] dimodeTextBox5 = null;
        /// <summary>
        /// The group-6 name array is also null at declaration. Code that walks all six name arrays
        /// must check for null or run only after every one has been assigned.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox[] dimodeTextBox6 = null;

        /// <summary>
        /// The first pen set has six 2-pixel pens, one color per index 1 to 6.
        /// </summary>
        System.Drawing.Pen pen11 = new System.Drawing.Pen(System.Drawing.Color.Red, 2); 
        System.Drawing.Pen pen12 = new System.Drawing.Pen(System.Drawing.Color.Blue, 2);
        System.Drawing.Pen pen13 = new System.Drawing.Pen(System.Drawing.Color.Yellow, 2);
        System.Drawing.Pen pen14 = new System.Drawing.Pen(System.Drawing.Color.Gray, 2);
        System.Drawing.Pen pen15 = new System.Drawing.Pen(System.Drawing.Color.Green, 2);
        System.Drawing.Pen pen16 = new System.Drawing.Pen(System.Drawing.Color.Pink, 2);

        /// <summary>
        /// The second pen set repeats the same six colors and widths as the first. Changing a color
        /// in one set does not change the matching pen in the other.
        /// </summary>
        System.Drawing.Pen pen21 = new System.Drawing.Pen(System.Drawing.Color.Red, 2);
        /// <summary>
        /// pen21 to pen26 are separate Pen objects from pen11 to pen16. Changing the width or
        /// disposing a pen in one set leaves the matching pen in the other set as it is.
        /// </summary>
        System.Drawing.Pen pen22 = new System.Drawing.Pen(System.Drawing.Color.Blue, 2);
        System.Drawing.Pen pen23 = new System.Drawing.Pen(System.Drawing.Color.Yellow, 2);
        System.Drawing.Pen pen24 = new System.Drawing.Pen(System.Drawing.Color.Gray, 2);
        System.Drawing.Pen pen25 = new System.Drawing.Pen(System.Drawing.Color.Green, 2);
        System.Drawing.Pen pen26 = new System.Drawing.Pen(System.Drawing.Color.Pink, 2);

        /// <summary>
        /// Four fixed buffers of five points each, all starting at (0,0). Code that fills them must
        /// set all five entries, or the unset ones still point to the origin.
        /// </summary>
        System.Drawing.Point[] a11 = {new System.Drawing.Point() { X=0,Y=0},new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 } };
        /// <summary>
        /// a22, a33 and a44 have the same five-point layout as a11, but each one is its own array.
        /// Writing into one leaves the other three at the origin.
        /// </summary>
        System.Drawing.Point[] a22 = { new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 } };
        System.Drawing.Point[] a33 = { new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 } };
        System.Drawing.Point[] a44 = { new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 }, new System.Drawing.Point() { X = 0, Y = 0 } };

        /// <summary>
        /// This stays null unless something assigns it, so any code that disposes through it has to
        /// allow for null.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before FillCode, because the controls declared below are
        /// null until InitializeComponent creates them.
        /// </summary>
        public 가계도()
        {
            // Each new instance builds its own full set of controls here, about 288 photo and name
            // boxes plus the button and the panel. Two windows open at once therefore share no
            // controls.
            this.InitializeComponent();
            // FillCode runs while the constructor is still executing, before ShowDialog(Cells) can
            // store a row. CurrentCells is always null at this point, so FillCode cannot depend on
            // the selected row.
            this.FillCode();
        }

        /// <summary>
        /// Load handler. Every exception from the setup steps goes to DisplayError, so a failed
        /// load still leaves the window open rather than aborting ShowDialog.
        /// </summary>
        private void 가계도_Load(object sender, EventArgs e)
        {
            
            // Load is raised from inside base.ShowDialog(). Any exception thrown in this block is
            // therefore handled here and does not come back out through ShowDialog to the caller.
            try
            {
                

                // MakeEvent runs before TestShow. Anything TestShow does that raises control
                // events then reaches handlers that are already attached.
                this.MakeEvent();

                // When the window is opened through ShowDialog(Cells) with a non-null row,
                // CurrentCells has already been set by the time this runs. The parameterless
                // ShowDialog gives no such guarantee, and TestShow then sees CurrentCells as null,
                // or as the row from an earlier call on the same instance.
                this.TestShow();


            }

            catch (Exception exc)
            {
                // Only the exception message and object are passed on, together with the form
                // name. No retry happens, and the tree may stay partly filled.
                this.DisplayError(this.Name, exc.Message, exc);
            }

            finally { }

        }

        #region 가족리스트의 특정가족 셀선택

        /// <summary>
        /// Opens the window for one row of the family list. Callers should use this overload rather
        /// than the parameterless ShowDialog. The parameterless one never sets CurrentCells, so the
        /// load step would run with CurrentCells still null.
        /// </summary>
        public DialogResult ShowDialog(DataGridViewCellCollection Cells) 
        {

            // The try covers only the null check and the storing of the row. base.ShowDialog()
            // sits outside it, so an exception raised by the base call itself reaches the caller
            // instead of DisplayError. The same instance can be shown again with a new row,
            // because each non-null call replaces CurrentCells before the window is shown.
            try
            {
                // A null row never opens the window. The caller gets Cancel straight away, and
                // CurrentCells keeps whatever value it already had.
                if (Cells == null) return DialogResult.Cancel;
                // CurrentCells must be stored before base.ShowDialog() below. Showing the form
                // raises Load, and the load path runs during that call.
                this.CurrentCells = Cells;



            }

            catch (Exception exc)
            {
                // Errors here are reported but do not stop the window from opening. Execution
                // falls through to base.ShowDialog() after the message.
                this.DisplayError(this.Name, exc.Message, exc);
            }

            // The modal result comes from the base form. The only path that returns without
            // showing the window is the null check above.
            return base.ShowDialog();


        }

        #endregion


    }
}
