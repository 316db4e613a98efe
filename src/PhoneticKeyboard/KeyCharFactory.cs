/*
 * Builds on-screen keyboard data as arrays of KeyChar in two stages. The builders in the first
 * region allocate a fixed-size array and fill its slots with key strings through SetFundamentalKey
 * or SetData2, in keyboard reading order. They then call SetShowOffsetPosFromCenter on every slot
 * with one shared set of offsets and the caller's magnitude, and return null if anything throws.
 * The builders in the second region take such an array and, for each key they define, build a
 * template KeyChar and hand it to SetKeyChar. SetKeyChar copies six of the template's fields onto
 * every slot whose FundamentalKey matches, so a layout only reaches labels a grid builder created,
 * and when two layouts are applied in turn the later one's values stay on every label both cover.
 */
using System;

namespace PhoneticKeyboard
{
    /// <summary>
    /// Holds no state of its own. Each method builds or edits only the array it creates or is
    /// handed, so calls on different arrays do not interact. Two layouts applied to the same array
    /// overwrite each other's copied fields on every label both of them name, and the later call
    /// wins.
    /// </summary>
    public static class KeyCharFactory
    {
        #region "50板キー作成"

        /// <summary>
        /// Builds the 12-column grid of 50 slots. Slots 0 to 11 are the number row ending with "-"
        /// and "^", 12 to 23 the q row ending with "@" and "[", 24 to 35 the a row ending with ":"
        /// and "]", and 36 to 46 the z row ending with "_". Slots 47 to 49 get objects and offsets
        /// but no label. Returns null rather than a partial grid if any step throws.
        /// </summary>
        public static KeyChar[] CreateFundamentalKeys_12(float magnitude = 1)
        {
            KeyChar[] fundamentalKeys_Basic = null;

            // The whole build sits in one try, so a failure at any slot, not only during
            // allocation, gives the caller null instead of a grid whose later slots were never
            // labelled or offset.
            try
            {
                // The size is fixed at 50 although only 47 slots are labelled. The offset loop
                // below and the layout builders walk the full length, so the three spare slots
                // still need objects.
                fundamentalKeys_Basic = new KeyChar[50];
                // Every slot must hold an object before labelling starts. SetFundamentalKey and
                // the offset loop call members on each element, and a null slot would throw and
                // turn the whole result into null.
                for (int i = 0; i < 50; i++)
                {
                    // A separate KeyChar for each slot. No two slots share an object, so a layout
                    // later copied onto one slot cannot show up on another.
                    fundamentalKeys_Basic[i] = new KeyChar();
                }
                //数字キー
                fundamentalKeys_Basic[0].SetFundamentalKey("1");
                // The number row has twelve keys here, digits 1 to 0 followed by "-" and "^",
                // which is what makes this the 12-column variant. The letter rows continue at
                // index 12.
                fundamentalKeys_Basic[1].SetFundamentalKey("2");
                fundamentalKeys_Basic[2].SetFundamentalKey("3");
                fundamentalKeys_Basic[3].SetFundamentalKey("4");
                fundamentalKeys_Basic[4].SetFundamentalKey("5");
                fundamentalKeys_Basic[5].SetFundamentalKey("6");
                fundamentalKeys_Basic[6].SetFundamentalKey("7");
                fundamentalKeys_Basic[7].SetFundamentalKey("8");
                fundamentalKeys_Basic[8].SetFundamentalKey("9");
                fundamentalKeys_Basic[9].SetFundamentalKey("0");
                // "-" and "^" take the eleventh and twelfth places of the number row. The
                // 10-column builders stop at "0" and have no slot with these labels, so layout
                // templates for them only land on 12-column grids.
                fundamentalKeys_Basic[10].SetFundamentalKey("-");
                fundamentalKeys_Basic[11].SetFundamentalKey("^");

                //ベースキー
                fundamentalKeys_Basic[12].SetFundamentalKey("q");
                // Labels follow reading order, so an index alone gives a slot's row and column.
                // With twelve per row, slot 31 is row 31 / 12 = 2 and column 31 % 12 = 7, and it
                // holds "k".
                fundamentalKeys_Basic[13].SetFundamentalKey("w");
                fundamentalKeys_Basic[14].SetFundamentalKey("e");
                fundamentalKeys_Basic[15].SetFundamentalKey("r");
                fundamentalKeys_Basic[16].SetFundamentalKey("t");
                fundamentalKeys_Basic[17].SetFundamentalKey("y");
                fundamentalKeys_Basic[18].SetFundamentalKey("u");
                fundamentalKeys_Basic[19].SetFundamentalKey("i");
                fundamentalKeys_Basic[20].SetFundamentalKey("o");
                fundamentalKeys_Basic[21].SetFundamentalKey("p");
                // The q row ends with "@" and "[" at 22 and 23, so this row, like the two above
                // the z row, is exactly twelve slots wide.
                fundamentalKeys_Basic[22].SetFundamentalKey("@");
                fundamentalKeys_Basic[23].SetFundamentalKey("[");
                // The a row starts at 24 = 2 x 12. A layout template for "a" will find this slot
                // here, but slot 20 in the 10-column grid, because SetKeyChar searches by label
                // and not by index.
                fundamentalKeys_Basic[24].SetFundamentalKey("a");
                fundamentalKeys_Basic[25].SetFundamentalKey("s");
                fundamentalKeys_Basic[26].SetFundamentalKey("d");
                fundamentalKeys_Basic[27].SetFundamentalKey("f");
                fundamentalKeys_Basic[28].SetFundamentalKey("g");
                fundamentalKeys_Basic[29].SetFundamentalKey("h");
                fundamentalKeys_Basic[30].SetFundamentalKey("j");
                fundamentalKeys_Basic[31].SetFundamentalKey("k");
                fundamentalKeys_Basic[32].SetFundamentalKey("l");
                // ";" at 33 gets a normal label here, whereas CreateEnglish_12 passes an empty
                // first string for the same index.
                fundamentalKeys_Basic[33].SetFundamentalKey(";");
                fundamentalKeys_Basic[34].SetFundamentalKey(":");
                fundamentalKeys_Basic[35].SetFundamentalKey("]");
                // The z row starts at 36 = 3 x 12 but holds only eleven labels, ending with "_" at
                // 46. Its twelfth position, index 47, is left for CreateFundamentalKeys_12_plus to
                // label "sft2".
                fundamentalKeys_Basic[36].SetFundamentalKey("z");
                fundamentalKeys_Basic[37].SetFundamentalKey("x");
                fundamentalKeys_Basic[38].SetFundamentalKey("c");
                fundamentalKeys_Basic[39].SetFundamentalKey("v");
                fundamentalKeys_Basic[40].SetFundamentalKey("b");
                fundamentalKeys_Basic[41].SetFundamentalKey("n");
                fundamentalKeys_Basic[42].SetFundamentalKey("m");
                fundamentalKeys_Basic[43].SetFundamentalKey(",");
                fundamentalKeys_Basic[44].SetFundamentalKey(".");
                fundamentalKeys_Basic[45].SetFundamentalKey("/");
                // "_" at 46 is the last label. Positions 47 to 49 keep whatever label a new
                // KeyChar starts with.
                fundamentalKeys_Basic[46].SetFundamentalKey("_");

                // Runs over all 50 slots, not only the 47 labelled ones, so the spare slots get
                // offsets too. Every slot gets the same six values -25, -25, 0, 0, 0, -25. Only
                // the two _plus builders pass different values.
                for (int i = 0; i < 50; i++)
                {
                    // magnitude is passed through unchanged and is not checked here. Zero,
                    // negative or very large values reach SetShowOffsetPosFromCenter as given, and
                    // if that call throws, the grid is dropped and null is returned.
                    fundamentalKeys_Basic[i].SetShowOffsetPosFromCenter(-25, -25, 0, 0, 0, -25, magnitude);
                }
            }
            catch (Exception ex)
            {
                // Any exception lands here, whether from allocation or from a KeyChar call. The
                // message is not passed on, so the caller learns of the failure only from the null
                // return and must test for it.
                string mes = ex.Message;
                // Returning null rather than the half-built array keeps callers from using a grid
                // where some slots have labels but no offsets.
                return null;
            }

            // On success all 50 slots are non-null, which SetKeyChar depends on, because it reads
            // FundamentalKey from every element it scans.
            return fundamentalKeys_Basic;
        }

        /// <summary>
        /// Builds the 10-column grid: ten number keys and three 10-key letter rows. Slots 40 to 49
        /// stay unlabelled.
        /// </summary>
        public static KeyChar[] CreateFundamentalKeys_10(float magnitude = 1)
        {
            // Stays null until the try block allocates. The success path returns it only after all
            // 50 slots have objects and offsets.
            KeyChar[] fundamentalKeys_Basic = null;

            try
            {
                // Still 50 slots although only 40 get labels, so both grid widths give the layout
                // builders arrays of the same length.
                fundamentalKeys_Basic = new KeyChar[50];
                // Every slot gets an object before any label is set, for the same reason as in the
                // 12-column builder: the offset loop touches all 50.
                for (int i = 0; i < 50; i++)
                {
                    fundamentalKeys_Basic[i] = new KeyChar();
                }
                //数字キー
                fundamentalKeys_Basic[0].SetFundamentalKey("1");
                // Digits only. This number row has no "-" or "^", so layout templates for those
                // labels match nothing on this grid and are skipped by SetKeyChar without error.
                fundamentalKeys_Basic[1].SetFundamentalKey("2");
                fundamentalKeys_Basic[2].SetFundamentalKey("3");
                fundamentalKeys_Basic[3].SetFundamentalKey("4");
                fundamentalKeys_Basic[4].SetFundamentalKey("5");
                fundamentalKeys_Basic[5].SetFundamentalKey("6");
                fundamentalKeys_Basic[6].SetFundamentalKey("7");
                fundamentalKeys_Basic[7].SetFundamentalKey("8");
                fundamentalKeys_Basic[8].SetFundamentalKey("9");
                fundamentalKeys_Basic[9].SetFundamentalKey("0");

                //ベースキー
                fundamentalKeys_Basic[10].SetFundamentalKey("q");
                // The q row starts at index 10 here, not 12, so the same label sits at different
                // indices in the two grids. Code that needs a given key should look it up by
                // label, as SetKeyChar does, rather than by a fixed index.
                fundamentalKeys_Basic[11].SetFundamentalKey("w");
                fundamentalKeys_Basic[12].SetFundamentalKey("e");
                fundamentalKeys_Basic[13].SetFundamentalKey("r");
                fundamentalKeys_Basic[14].SetFundamentalKey("t");
                fundamentalKeys_Basic[15].SetFundamentalKey("y");
                fundamentalKeys_Basic[16].SetFundamentalKey("u");
                fundamentalKeys_Basic[17].SetFundamentalKey("i");
                fundamentalKeys_Basic[18].SetFundamentalKey("o");
                fundamentalKeys_Basic[19].SetFundamentalKey("p");

                // Each row is exactly ten wide: the a row starts at 20 and the z row at 30. For
                // example, slot 27 is row 27 / 10 = 2 and column 7, and it holds "k".
                fundamentalKeys_Basic[20].SetFundamentalKey("a");
                fundamentalKeys_Basic[21].SetFundamentalKey("s");
                fundamentalKeys_Basic[22].SetFundamentalKey("d");
                fundamentalKeys_Basic[23].SetFundamentalKey("f");
                fundamentalKeys_Basic[24].SetFundamentalKey("g");
                fundamentalKeys_Basic[25].SetFundamentalKey("h");
                fundamentalKeys_Basic[26].SetFundamentalKey("j");
                fundamentalKeys_Basic[27].SetFundamentalKey("k");
                fundamentalKeys_Basic[28].SetFundamentalKey("l");
                // ";" closes the a row. ":" and "]" have no slot here, unlike the 12-column grid.
                fundamentalKeys_Basic[29].SetFundamentalKey(";");

                // The z row runs from "z" at 30 to "/" at 39. There is no "_" slot, so templates
                // for "_" match nothing on this grid.
                fundamentalKeys_Basic[30].SetFundamentalKey("z");
                fundamentalKeys_Basic[31].SetFundamentalKey("x");
                fundamentalKeys_Basic[32].SetFundamentalKey("c");
                fundamentalKeys_Basic[33].SetFundamentalKey("v");
                fundamentalKeys_Basic[34].SetFundamentalKey("b");
                fundamentalKeys_Basic[35].SetFundamentalKey("n");
                fundamentalKeys_Basic[36].SetFundamentalKey("m");
                fundamentalKeys_Basic[37].SetFundamentalKey(",");
                fundamentalKeys_Basic[38].SetFundamentalKey(".");
                fundamentalKeys_Basic[39].SetFundamentalKey("/");

                // Same six offsets as the 12-column grid, applied to all 50 slots including the
                // ten without labels.
                for (int i = 0; i < 50; i++)
                {
                    fundamentalKeys_Basic[i].SetShowOffsetPosFromCenter(-25, -25, 0, 0, 0, -25, magnitude);
                }
            }
            catch (Exception ex)
            {
                // Any failure is turned into a null return. The message is not kept, so the cause
                // is not visible to callers.
                string mes = ex.Message;
                // A partly labelled grid is never returned. On failure the caller gets null and
                // nothing else.
                return null;
            }

            // On success this is a fresh array owned by the caller. Nothing else in the class
            // keeps a reference to it.
            return fundamentalKeys_Basic;
        }





        /// <summary>
        /// Builds a 100-slot grid. Slots 0 to 46 carry the labels of CreateFundamentalKeys_12, slot
        /// 47 is "sft2", and four extra rows of twelve start at 48, 60, 72 and 84, each repeating
        /// the z-row labels with the suffix _2 to _5. Slots 96 to 99 stay unlabelled. Returns null
        /// if anything throws.
        /// </summary>
        public static KeyChar[] CreateFundamentalKeys_12_plus(float magnitude = 1)
        {
            // Null until allocation. It is returned only once all 100 slots have objects and
            // offsets.
            KeyChar[] fundamentalKeys_Basic = null;

            try
            {
                // 100 is eight rows of twelve plus four spare: base rows 0 to 47, extra rows 48 to
                // 95, spare slots 96 to 99. Of the grids in this file, only this one carries every
                // label Crearte_IpaPulmonic and Crearte_IpaVowels name.
                fundamentalKeys_Basic = new KeyChar[100];
                // All 100 slots get objects, because the offset loop at the end runs to index 99
                // and would throw on a null slot.
                for (int i = 0; i < 100; i++)
                {
                    fundamentalKeys_Basic[i] = new KeyChar();
                }
                //数字キー
                fundamentalKeys_Basic[0].SetFundamentalKey("1");
                fundamentalKeys_Basic[1].SetFundamentalKey("2");
                fundamentalKeys_Basic[2].SetFundamentalKey("3");
                fundamentalKeys_Basic[3].SetFundamentalKey("4");
                fundamentalKeys_Basic[4].SetFundamentalKey("5");
                fundamentalKeys_Basic[5].SetFundamentalKey("6");
                fundamentalKeys_Basic[6].SetFundamentalKey("7");
                fundamentalKeys_Basic[7].SetFundamentalKey("8");
                fundamentalKeys_Basic[8].SetFundamentalKey("9");
                fundamentalKeys_Basic[9].SetFundamentalKey("0");
                fundamentalKeys_Basic[10].SetFundamentalKey("-");
                // The first 47 labels match the plain 12-column grid index for index, so a layout
                // written for that grid lands on the same slots here.
                fundamentalKeys_Basic[11].SetFundamentalKey("^");

                //ベースキー
                fundamentalKeys_Basic[12].SetFundamentalKey("q");
                fundamentalKeys_Basic[13].SetFundamentalKey("w");
                fundamentalKeys_Basic[14].SetFundamentalKey("e");
                fundamentalKeys_Basic[15].SetFundamentalKey("r");
                fundamentalKeys_Basic[16].SetFundamentalKey("t");
                fundamentalKeys_Basic[17].SetFundamentalKey("y");
                fundamentalKeys_Basic[18].SetFundamentalKey("u");
                fundamentalKeys_Basic[19].SetFundamentalKey("i");
                fundamentalKeys_Basic[20].SetFundamentalKey("o");
                fundamentalKeys_Basic[21].SetFundamentalKey("p");
                fundamentalKeys_Basic[22].SetFundamentalKey("@");
                fundamentalKeys_Basic[23].SetFundamentalKey("[");
                fundamentalKeys_Basic[24].SetFundamentalKey("a");
                fundamentalKeys_Basic[25].SetFundamentalKey("s");
                fundamentalKeys_Basic[26].SetFundamentalKey("d");
                fundamentalKeys_Basic[27].SetFundamentalKey("f");
                fundamentalKeys_Basic[28].SetFundamentalKey("g");
                fundamentalKeys_Basic[29].SetFundamentalKey("h");
                fundamentalKeys_Basic[30].SetFundamentalKey("j");
                fundamentalKeys_Basic[31].SetFundamentalKey("k");
                fundamentalKeys_Basic[32].SetFundamentalKey("l");
                fundamentalKeys_Basic[33].SetFundamentalKey(";");
                fundamentalKeys_Basic[34].SetFundamentalKey(":");
                fundamentalKeys_Basic[35].SetFundamentalKey("]");
                fundamentalKeys_Basic[36].SetFundamentalKey("z");
                fundamentalKeys_Basic[37].SetFundamentalKey("x");
                fundamentalKeys_Basic[38].SetFundamentalKey("c");
                fundamentalKeys_Basic[39].SetFundamentalKey("v");
                fundamentalKeys_Basic[40].SetFundamentalKey("b");
                fundamentalKeys_Basic[41].SetFundamentalKey("n");
                fundamentalKeys_Basic[42].SetFundamentalKey("m");
                fundamentalKeys_Basic[43].SetFundamentalKey(",");
                fundamentalKeys_Basic[44].SetFundamentalKey(".");
                fundamentalKeys_Basic[45].SetFundamentalKey("/");
                fundamentalKeys_Basic[46].SetFundamentalKey("_");
                // "sft2" fills the twelfth position of the z row, which the plain 12-column grid
                // leaves unlabelled. It is an ordinary label string, matched by SetKeyChar like
                // any other.
                fundamentalKeys_Basic[47].SetFundamentalKey("sft2");

                // Extra row 2 starts at 48 = 4 x 12. Its labels are the z-row labels with "_2"
                // appended, so "_" becomes "__2" and "sft2" becomes "sft2_2". Templates must use
                // exactly these strings, since SetKeyChar compares whole labels.
                fundamentalKeys_Basic[48].SetFundamentalKey("z_2");
                fundamentalKeys_Basic[49].SetFundamentalKey("x_2");
                fundamentalKeys_Basic[50].SetFundamentalKey("c_2");
                fundamentalKeys_Basic[51].SetFundamentalKey("v_2");
                fundamentalKeys_Basic[52].SetFundamentalKey("b_2");
                fundamentalKeys_Basic[53].SetFundamentalKey("n_2");
                fundamentalKeys_Basic[54].SetFundamentalKey("m_2");
                fundamentalKeys_Basic[55].SetFundamentalKey(",_2");
                fundamentalKeys_Basic[56].SetFundamentalKey("._2");
                fundamentalKeys_Basic[57].SetFundamentalKey("/_2");
                fundamentalKeys_Basic[58].SetFundamentalKey("__2");
                fundamentalKeys_Basic[59].SetFundamentalKey("sft2_2");

                // Row 3 starts at 60 = 5 x 12. The label at row r and column c is the z-row label
                // at 36 + c with "_" and r appended. For example, row 3, column 4 is slot 60 + 4 =
                // 64, which holds "b_3".
                fundamentalKeys_Basic[60].SetFundamentalKey("z_3");
                fundamentalKeys_Basic[61].SetFundamentalKey("x_3");
                fundamentalKeys_Basic[62].SetFundamentalKey("c_3");
                fundamentalKeys_Basic[63].SetFundamentalKey("v_3");
                fundamentalKeys_Basic[64].SetFundamentalKey("b_3");
                fundamentalKeys_Basic[65].SetFundamentalKey("n_3");
                fundamentalKeys_Basic[66].SetFundamentalKey("m_3");
                fundamentalKeys_Basic[67].SetFundamentalKey(",_3");
                fundamentalKeys_Basic[68].SetFundamentalKey("._3");
                fundamentalKeys_Basic[69].SetFundamentalKey("/_3");
                fundamentalKeys_Basic[70].SetFundamentalKey("__3");
                fundamentalKeys_Basic[71].SetFundamentalKey("sft2_3");

                // Row 4 starts at 72 = 6 x 12. Its last slot, 72 + 11 = 83, holds "sft2_4".
                fundamentalKeys_Basic[72].SetFundamentalKey("z_4");
                fundamentalKeys_Basic[73].SetFundamentalKey("x_4");
                fundamentalKeys_Basic[74].SetFundamentalKey("c_4");
                fundamentalKeys_Basic[75].SetFundamentalKey("v_4");
                fundamentalKeys_Basic[76].SetFundamentalKey("b_4");
                fundamentalKeys_Basic[77].SetFundamentalKey("n_4");
                fundamentalKeys_Basic[78].SetFundamentalKey("m_4");
                fundamentalKeys_Basic[79].SetFundamentalKey(",_4");
                fundamentalKeys_Basic[80].SetFundamentalKey("._4");
                fundamentalKeys_Basic[81].SetFundamentalKey("/_4");
                fundamentalKeys_Basic[82].SetFundamentalKey("__4");
                fundamentalKeys_Basic[83].SetFundamentalKey("sft2_4");

                // Row 5 starts at 84 = 7 x 12 and ends with "sft2_5" at 95. The loop below still
                // gives offsets to slots 96 to 99.
                fundamentalKeys_Basic[84].SetFundamentalKey("z_5");
                fundamentalKeys_Basic[85].SetFundamentalKey("x_5");
                fundamentalKeys_Basic[86].SetFundamentalKey("c_5");
                fundamentalKeys_Basic[87].SetFundamentalKey("v_5");
                fundamentalKeys_Basic[88].SetFundamentalKey("b_5");
                fundamentalKeys_Basic[89].SetFundamentalKey("n_5");
                fundamentalKeys_Basic[90].SetFundamentalKey("m_5");
                fundamentalKeys_Basic[91].SetFundamentalKey(",_5");
                fundamentalKeys_Basic[92].SetFundamentalKey("._5");
                fundamentalKeys_Basic[93].SetFundamentalKey("/_5");
                fundamentalKeys_Basic[94].SetFundamentalKey("__5");
                fundamentalKeys_Basic[95].SetFundamentalKey("sft2_5");
                // The second and fourth offset arguments differ from the plain grids: -22 and -15
                // instead of -25 and 0. All 100 slots, the spare ones included, get these values.
                for (int i = 0; i < 100; i++)
                {
                    // The same magnitude is used for every slot, so the extra rows are scaled
                    // exactly like the base rows.
                    fundamentalKeys_Basic[i].SetShowOffsetPosFromCenter(-25, -22, 0, -15, 0, -25, magnitude);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the 100 allocations or the label and offset calls ends here,
                // and the grid is discarded.
                string mes = ex.Message;
                // Null tells the caller that no usable 12_plus grid was built. The caller must
                // check for it before passing the result to a layout builder, which itself returns
                // null for a null array.
                return null;
            }

            // The grid is returned complete: 96 labelled slots and four spare, all with offsets.
            return fundamentalKeys_Basic;
        }


        /// <summary>
        /// Builds the 10-column grid with one extra row. Slots 0 to 39 match
        /// CreateFundamentalKeys_10, and slots 40 to 49 hold the ten z-row labels with "_2"
        /// appended, so all 50 slots are labelled. Returns null if anything throws.
        /// </summary>
        public static KeyChar[] CreateFundamentalKeys_10_plus(float magnitude = 1)
        {
            // Null until allocation. It is returned only from the success path.
            KeyChar[] fundamentalKeys_Basic = null;

            try
            {
                // Unlike the 12-column _plus grid, this one stays at 50 slots, because a single
                // extra row of ten fills exactly the ten slots the plain 10-column grid leaves
                // empty.
                fundamentalKeys_Basic = new KeyChar[50];
                // All 50 slots get objects before labelling, since every index from 0 to 49 is
                // both labelled and offset below.
                for (int i = 0; i < 50; i++)
                {
                    fundamentalKeys_Basic[i] = new KeyChar();
                }
                //数字キー
                fundamentalKeys_Basic[0].SetFundamentalKey("1");
                fundamentalKeys_Basic[1].SetFundamentalKey("2");
                fundamentalKeys_Basic[2].SetFundamentalKey("3");
                fundamentalKeys_Basic[3].SetFundamentalKey("4");
                fundamentalKeys_Basic[4].SetFundamentalKey("5");
                fundamentalKeys_Basic[5].SetFundamentalKey("6");
                fundamentalKeys_Basic[6].SetFundamentalKey("7");
                fundamentalKeys_Basic[7].SetFundamentalKey("8");
                fundamentalKeys_Basic[8].SetFundamentalKey("9");
                // The number row ends at "0", as in the plain 10-column grid. Templates for "-"
                // and "^" find no slot here.
                fundamentalKeys_Basic[9].SetFundamentalKey("0");

                //ベースキー
                fundamentalKeys_Basic[10].SetFundamentalKey("q");
                fundamentalKeys_Basic[11].SetFundamentalKey("w");
                fundamentalKeys_Basic[12].SetFundamentalKey("e");
                fundamentalKeys_Basic[13].SetFundamentalKey("r");
                fundamentalKeys_Basic[14].SetFundamentalKey("t");
                fundamentalKeys_Basic[15].SetFundamentalKey("y");
                fundamentalKeys_Basic[16].SetFundamentalKey("u");
                fundamentalKeys_Basic[17].SetFundamentalKey("i");
                fundamentalKeys_Basic[18].SetFundamentalKey("o");
                fundamentalKeys_Basic[19].SetFundamentalKey("p");

                // The a row runs from 20 to 29. ";" at 29 is the last key of that row, with no ":"
                // or "]" after it.
                fundamentalKeys_Basic[20].SetFundamentalKey("a");
                fundamentalKeys_Basic[21].SetFundamentalKey("s");
                fundamentalKeys_Basic[22].SetFundamentalKey("d");
                fundamentalKeys_Basic[23].SetFundamentalKey("f");
                fundamentalKeys_Basic[24].SetFundamentalKey("g");
                fundamentalKeys_Basic[25].SetFundamentalKey("h");
                fundamentalKeys_Basic[26].SetFundamentalKey("j");
                fundamentalKeys_Basic[27].SetFundamentalKey("k");
                fundamentalKeys_Basic[28].SetFundamentalKey("l");
                fundamentalKeys_Basic[29].SetFundamentalKey(";");

                // The z row runs from 30 to 39 and ends with "/". There is no "_" or "sft2" label
                // in this grid.
                fundamentalKeys_Basic[30].SetFundamentalKey("z");
                fundamentalKeys_Basic[31].SetFundamentalKey("x");
                fundamentalKeys_Basic[32].SetFundamentalKey("c");
                fundamentalKeys_Basic[33].SetFundamentalKey("v");
                fundamentalKeys_Basic[34].SetFundamentalKey("b");
                fundamentalKeys_Basic[35].SetFundamentalKey("n");
                fundamentalKeys_Basic[36].SetFundamentalKey("m");
                fundamentalKeys_Basic[37].SetFundamentalKey(",");
                fundamentalKeys_Basic[38].SetFundamentalKey(".");
                fundamentalKeys_Basic[39].SetFundamentalKey("/");

                // Only one extra row exists, from 40 = 4 x 10. Templates for labels with "_3" to
                // "_5", or for "__2" and "sft2_2", match nothing here, while
                // Crearte_IpaNon_Pulmonic's "z_2" to "/_2" templates fit this row exactly.
                fundamentalKeys_Basic[40].SetFundamentalKey("z_2");
                fundamentalKeys_Basic[41].SetFundamentalKey("x_2");
                fundamentalKeys_Basic[42].SetFundamentalKey("c_2");
                fundamentalKeys_Basic[43].SetFundamentalKey("v_2");
                fundamentalKeys_Basic[44].SetFundamentalKey("b_2");
                fundamentalKeys_Basic[45].SetFundamentalKey("n_2");
                fundamentalKeys_Basic[46].SetFundamentalKey("m_2");
                fundamentalKeys_Basic[47].SetFundamentalKey(",_2");
                fundamentalKeys_Basic[48].SetFundamentalKey("._2");
                fundamentalKeys_Basic[49].SetFundamentalKey("/_2");

                // Uses the _plus offsets -25, -22, 0, -15, 0, -25, the same values as
                // CreateFundamentalKeys_12_plus, so both extended grids share one offset scheme.
                for (int i = 0; i < 50; i++)
                {
                    // Every slot gets the same values, so the extra row is offset the same way as
                    // the letter rows above it.
                    fundamentalKeys_Basic[i].SetShowOffsetPosFromCenter(-25, -22, 0, -15, 0, -25, magnitude);
                }
            }
            catch (Exception ex)
            {
                // Failure is reported only by the null return. The exception itself is not passed
                // on.
                string mes = ex.Message;
                // Null instead of a partial grid, so a caller never gets slots 40 to 49 labelled
                // but without offsets.
                return null;
            }

            // The finished grid is returned with all 50 slots labelled and offset.
            return fundamentalKeys_Basic;
        }




        /// <summary>
        /// Builds a 50-slot grid in 12-column order and fills each used slot with one SetData2
        /// call, so key strings and English phonetic symbols arrive together rather than through a
        /// layout builder. Slots 0 to 46 are written, and 47 to 49 keep fresh objects. Keys that
        /// show a combining accent use the ten-argument call, with the dotted-circle form for
        /// display, false as the sixth argument and the bare mark ninth. All others use the
        /// six-argument call with true. Returns null if anything throws.
        /// </summary>
        public static KeyChar[] CreateEnglish_12(float magnitude = 1)
        {
            // Null until the try block allocates. It is returned only after every slot has been
            // through the offset loop.
            KeyChar[] baseKeys = null;

            try
            {
                // Of the 47 slots written, 46 get as their first SetData2 argument the same string
                // their index gets in CreateFundamentalKeys_12. Slot 33 alone passes an empty
                // string, with the category "ベースキーなし", while showing the length mark.
                baseKeys = new KeyChar[50];
                // Objects are created for all 50 slots before any SetData2 call, so the offset
                // loop can run over the full length, including the three slots that get no data.
                for (int i = 0; i < 50; i++)
                {
                    // Each slot has its own KeyChar, so the data written to one index cannot
                    // appear at another.
                    baseKeys[i] = new KeyChar();
                }

                /*数字キー*/
                {
                    // 1
                    baseKeys[0].SetData2("1", "数字キー", true, "◌́", "DOTTED CIRCLE＋アクセント 点線の○は表示用", false, string.Empty,
                        string.Empty, "́","アクセント記号");

                    // 2
                    baseKeys[1].SetData2("2", "数字キー", true, "·", "Middle dot Unicode 音節用",true);

                    // 3
                    baseKeys[2].SetData2("3", "数字キー", true, "◌̀", " DOTTED CIRCLE＋グレーブアクセント 点線の○は表示用 音節用",
                        false, string.Empty, string.Empty, "̀", "グレーブアクセント記号");

                    // 4
                    baseKeys[3].SetData2("4", "数字キー", true, "⤵", "曲がり矢印上がる",true);

                    // 5
                    baseKeys[4].SetData2("5", "数字キー", true, "⤴", "曲がり矢印下がる",true);

                    // 6
                    baseKeys[5].SetData2("6", "数字キー", true, "ɪ", "Latin letter small capital i",true);

                    // 7
                    baseKeys[6].SetData2("7", "数字キー", true, "ʊ", "LATIN SMALL LETTER UPSILON",true);

                    // 8
                    baseKeys[7].SetData2("8", "数字キー", true, string.Empty, string.Empty,true);

                    // 9
                    baseKeys[8].SetData2("9", "数字キー", true, string.Empty, string.Empty,true);

                    // 0
                    baseKeys[9].SetData2("0", "数字キー", true, string.Empty, string.Empty,true);

                    // -
                    baseKeys[10].SetData2("-", "ベースキー", true, string.Empty, string.Empty,true);

                    // ^
                    baseKeys[11].SetData2("^", "ベースキー", true, string.Empty, string.Empty,true);
                }

                /*****************************************************************************************
             * 1行上シフト
             *****************************************************************************************/
                {
                    // q
                    baseKeys[12].SetData2("q", "ベースキー", true, "ʌ", "LATIN SMALL LETTER TURNED V",true);

                    // w
                    baseKeys[13].SetData2("w", "ベースキー", true, "æ", "LATIN SMALL LETTER AE",true);

                    // e
                    baseKeys[14].SetData2("e", "ベースキー", true, "ə", "LATIN SMALL LETTER SCHWA",true);

                    // r
                    baseKeys[15].SetData2("r", "ベースキー", true, "ɚ", "LATIN SMALL LETTER SCHWA WITH HOOK",true);

                    // t
                    baseKeys[16].SetData2("t", "ベースキー", true, "ʧ", "LATIN SMALL LETTER TESH DIGRAPH",true);

                    // y
                    baseKeys[17].SetData2("y", "ベースキー", true, string.Empty, string.Empty,true);

                    // u
                    baseKeys[18].SetData2("u", "ベースキー", true, "uː", "u with modifier letter triangular colon",true);

                    // i
                    baseKeys[19].SetData2("i", "ベースキー", true, "iː", "i with modifier letter triangular colon",true);

                    // o
                    baseKeys[20].SetData2("o", "ベースキー", true, "ɔ", "LATIN SMALL LETTER OPEN O",true);

                    // p
                    baseKeys[21].SetData2("p", "ベースキー", true, string.Empty, string.Empty,true);
                    // @
                    baseKeys[22].SetData2("@", "ベースキー", true, string.Empty, string.Empty,true);
                    // [
                    baseKeys[23].SetData2("[", "ベースキー", true, string.Empty, string.Empty,true);
                }

                /*****************************************************************************************
                 * ベース
                 *****************************************************************************************/
                {
                    // a
                    baseKeys[24].SetData2("a", "ベースキー", true, "ɑ", "LATIN SMALL LETTER ALPHA",true);

                    // s
                    baseKeys[25].SetData2("s", "ベースキー", true, "ʃ", "LATIN SMALL LETTER ESH",true);

                    // d
                    baseKeys[26].SetData2("d", "ベースキー", true, "ʤ", "LATIN SMALL LETTER DEZH DIGRAPH",true);

                    // f
                    baseKeys[27].SetData2("f", "ベースキー", true, string.Empty, string.Empty,true);

                    // g
                    baseKeys[28].SetData2("g", "ベースキー", true, string.Empty, string.Empty,true);

                    // h
                    baseKeys[29].SetData2("h", "ベースキー", true, string.Empty, string.Empty,true);

                    // j
                    baseKeys[30].SetData2("j", "ベースキー", true, string.Empty, string.Empty,true);

                    // k
                    baseKeys[31].SetData2("k", "ベースキー", true, string.Empty, string.Empty,true);

                    // l
                    baseKeys[32].SetData2("l", "ベースキー", true, string.Empty, string.Empty,true);

                    // ;
                    baseKeys[33].SetData2("", "ベースキーなし", true, "ː", "modifier letter triangular colon",true);

                    // :
                    baseKeys[34].SetData2(":", "ベースキー", true, string.Empty, string.Empty,true);
                    // ]
                    baseKeys[35].SetData2("]", "ベースキー", true, string.Empty, string.Empty,true);
                }

                /*****************************************************************************************
                 *  1行下シフト
                 *****************************************************************************************/
                {
                    // z
                    baseKeys[36].SetData2("z", "ベースキー", true, "ʒ", "LATIN SMALL LETTER EZH",true);

                    // x
                    baseKeys[37].SetData2("x", "ベースキー", true, "θ", "GREEK SMALL LETTER THETA",true);

                    // c
                    baseKeys[38].SetData2("c", "ベースキー", true, "ð", "LATIN SMALL LETTER ETH",true);

                    // v
                    baseKeys[39].SetData2("v", "ベースキー", true, string.Empty, string.Empty,true);

                    // b
                    baseKeys[40].SetData2("b", "ベースキー", true, string.Empty, string.Empty,true);

                    // n
                    baseKeys[41].SetData2("n", "ベースキー", true, "ŋ", "LATIN SMALL LETTER ENG",true);

                    // m
                    baseKeys[42].SetData2("m", "ベースキー", true, string.Empty, string.Empty,true);

                    // ,
                    baseKeys[43].SetData2(",", "ベースキー", true, string.Empty, string.Empty,true);

                    // .
                    baseKeys[44].SetData2(".", "ベースキー", true, string.Empty, string.Empty,true);

                    // /
                    baseKeys[45].SetData2("/", "ベースキー", true, string.Empty, string.Empty,true);

                    // -
                    baseKeys[46].SetData2("_", "ベースキー", true, string.Empty, string.Empty,true);
                }

                // Same offsets as the plain 12-column grid, applied to all 50 slots whether or not
                // they received SetData2 data.
                for (int i = 0; i < 50; i++)
                {
                    // magnitude is passed unchanged, so this grid lines up with a
                    // CreateFundamentalKeys_12 grid built with the same magnitude.
                    baseKeys[i].SetShowOffsetPosFromCenter(-25, -25, 0, 0, 0, -25, magnitude);
                }
            }
            catch (Exception ex)
            {
                // A failing SetData2 or offset call ends the build here. The slots already written
                // are dropped along with the array.
                string mes = ex.Message;
                // Null is the only failure signal, so callers must test for it.
                return null;
            }

            // On success the caller receives a fresh 50-slot array with data on slots 0 to 46.
            return baseKeys;
        }




        /// <summary>
        /// Builds a 50-slot grid in 10-column order with English phonetic data: digits at 0 to 9, q
        /// to p at 10 to 19, a to ";" at 20 to 29, and z to m at 30 to 36. Only 37 slots are
        /// written, so the slots for ",", "." and "/" and slots 40 to 49 keep fresh objects, unlike
        /// CreateFundamentalKeys_10, which labels up to "/". The g slot is given "ɡ" here, where
        /// the 12-column builder and the in-place overload give it an empty display string.
        /// </summary>
        public static KeyChar[] CreateEnglish_10(float magnitude = 1)
        {
            // Null until allocation. It is returned only if the whole build succeeds.
            KeyChar[] baseKeys = null;

            try
            {
                // This overload owns the array it returns. If it fails, nothing the caller already
                // holds has been changed, unlike the in-place overload below.
                baseKeys = new KeyChar[50];
                // All 50 slots get objects, because the offset loop below reaches index 49
                // although data stops at 36.
                for (int i = 0; i < 50; i++)
                {
                    // Fresh objects also mean slots 37 to 49 hold only what a new KeyChar starts
                    // with until the offset loop runs.
                    baseKeys[i] = new KeyChar();
                }

                /*数字キー*/
                {
                    // 1
                    baseKeys[0].SetData2("1", "数字キー", true, "◌́", "DOTTED CIRCLE＋アクセント 点線の○は表示用", false, string.Empty,
                        string.Empty, "́", "アクセント記号");

                    // 2
                    baseKeys[1].SetData2("2", "数字キー", true, "·", "Middle dot Unicode 音節用", true);

                    // 3
                    baseKeys[2].SetData2("3", "数字キー", true, "◌̀", " DOTTED CIRCLE＋グレーブアクセント 点線の○は表示用 音節用",
                        false, string.Empty, string.Empty, "̀", "グレーブアクセント記号");

                    // 4
                    baseKeys[3].SetData2("4", "数字キー", true, "⤵", "曲がり矢印上がる", true);

                    // 5
                    baseKeys[4].SetData2("5", "数字キー", true, "⤴", "曲がり矢印下がる", true);

                    // 6
                    baseKeys[5].SetData2("6", "数字キー", true, "ɪ", "Latin letter small capital i", true);

                    // 7
                    baseKeys[6].SetData2("7", "数字キー", true, "ʊ", "LATIN SMALL LETTER UPSILON", true);

                    // 8
                    baseKeys[7].SetData2("8", "数字キー", true, string.Empty, string.Empty, true);

                    // 9
                    baseKeys[8].SetData2("9", "数字キー", true, string.Empty, string.Empty, true);

                    // 0
                    baseKeys[9].SetData2("0", "数字キー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
             * 1行上シフト
             *****************************************************************************************/
                {
                    // q
                    baseKeys[10].SetData2("q", "ベースキー", true, "ʌ", "LATIN SMALL LETTER TURNED V", true);

                    // w
                    baseKeys[11].SetData2("w", "ベースキー", true, "æ", "LATIN SMALL LETTER AE", true);

                    // e
                    baseKeys[12].SetData2("e", "ベースキー", true, "ə", "LATIN SMALL LETTER SCHWA", true);

                    // r
                    baseKeys[13].SetData2("r", "ベースキー", true, "ɚ", "LATIN SMALL LETTER SCHWA WITH HOOK", true);

                    // t
                    baseKeys[14].SetData2("t", "ベースキー", true, "ʧ", "LATIN SMALL LETTER TESH DIGRAPH", true);

                    // y
                    baseKeys[15].SetData2("y", "ベースキー", true, string.Empty, string.Empty, true);

                    // u
                    baseKeys[16].SetData2("u", "ベースキー", true, "uː", "u with modifier letter triangular colon", true);

                    // i
                    baseKeys[17].SetData2("i", "ベースキー", true, "iː", "i with modifier letter triangular colon", true);

                    // o
                    baseKeys[18].SetData2("o", "ベースキー", true, "ɔ", "LATIN SMALL LETTER OPEN O", true);

                    // p
                    baseKeys[19].SetData2("p", "ベースキー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
                 * ベース
                 *****************************************************************************************/
                {
                    // a
                    baseKeys[20].SetData2("a", "ベースキー", true, "ɑ", "LATIN SMALL LETTER ALPHA", true);

                    // s
                    baseKeys[21].SetData2("s", "ベースキー", true, "ʃ", "LATIN SMALL LETTER ESH", true);

                    // d
                    baseKeys[22].SetData2("d", "ベースキー", true, "ʤ", "LATIN SMALL LETTER DEZH DIGRAPH", true);

                    // f
                    baseKeys[23].SetData2("f", "ベースキー", true, string.Empty, string.Empty, true);

                    // g
                    baseKeys[24].SetData2("g", "ベースキー", true, "ɡ", string.Empty, true);

                    // h
                    baseKeys[25].SetData2("h", "ベースキー", true, string.Empty, string.Empty, true);

                    // j
                    baseKeys[26].SetData2("j", "ベースキー", true, string.Empty, string.Empty, true);

                    // k
                    baseKeys[27].SetData2("k", "ベースキー", true, string.Empty, string.Empty, true);

                    // l
                    baseKeys[28].SetData2("l", "ベースキー", true, string.Empty, string.Empty, true);

                    // ;
                    baseKeys[29].SetData2("", "ベースキーなし", true, "ː", "modifier letter triangular colon", true);
                }

                /*****************************************************************************************
                 *  1行下シフト
                 *****************************************************************************************/
                {
                    // z
                    baseKeys[30].SetData2("z", "ベースキー", true, "ʒ", "LATIN SMALL LETTER EZH", true);

                    // x
                    baseKeys[31].SetData2("x", "ベースキー", true, "θ", "GREEK SMALL LETTER THETA", true);

                    // c
                    baseKeys[32].SetData2("c", "ベースキー", true, "ð", "LATIN SMALL LETTER ETH", true);

                    // v
                    baseKeys[33].SetData2("v", "ベースキー", true, string.Empty, string.Empty, true);

                    // b
                    baseKeys[34].SetData2("b", "ベースキー", true, string.Empty, string.Empty, true);

                    // n
                    baseKeys[35].SetData2("n", "ベースキー", true, "ŋ", "LATIN SMALL LETTER ENG", true);

                    // m
                    baseKeys[36].SetData2("m", "ベースキー", true, string.Empty, string.Empty, true);
                }

                // The offsets still cover all 50 slots, including the 13 that received no SetData2
                // call.
                for (int i = 0; i < 50; i++)
                {
                    // Same values as the plain 10-column grid, so both kinds of 10-column grid
                    // position their keys alike for a given magnitude.
                    baseKeys[i].SetShowOffsetPosFromCenter(-25, -25, 0, 0, 0, -25, magnitude);
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere in the 37 writes or 50 offset calls ends here.
                string mes = ex.Message;
                // Null tells the caller the grid was not built. No partial array escapes.
                return null;
            }

            // Returns the new array with 37 filled slots and 13 spare slots.
            return baseKeys;
        }



        /// <summary>
        /// This overload fills a caller-supplied array in place and returns that same array. The
        /// array must have at least 50 entries, all non-null; otherwise the write or offset loop
        /// throws and null is returned after the earlier slots have already been changed.
        /// </summary>
        public static KeyChar[] CreateEnglish_10(KeyChar[] fundamentalKey, float magnitude = 1)
        {
            // The array is not checked for null or length first. A null array throws on the first
            // write and is caught like any other failure. Data is placed by index, not by label:
            // handed a 12-column grid, the q-row data lands on slot 10, which that grid labels
            // "-". The g slot is written with an empty display string here, while the allocating
            // overload writes "ɡ".
            try
            {
                /*数字キー*/
                {
                    // 1
                    fundamentalKey[0].SetData2("1", "数字キー", true, "◌́", "DOTTED CIRCLE＋アクセント 点線の○は表示用", false, string.Empty,
                        string.Empty, "́", "アクセント記号");

                    // 2
                    fundamentalKey[1].SetData2("2", "数字キー", true, "·", "Middle dot Unicode 音節用", true);

                    // 3
                    fundamentalKey[2].SetData2("3", "数字キー", true, "◌̀", " DOTTED CIRCLE＋グレーブアクセント 点線の○は表示用 音節用",
                        false, string.Empty, string.Empty, "̀", "グレーブアクセント記号");

                    // 4
                    fundamentalKey[3].SetData2("4", "数字キー", true, "⤵", "曲がり矢印上がる", true);

                    // 5
                    fundamentalKey[4].SetData2("5", "数字キー", true, "⤴", "曲がり矢印下がる", true);

                    // 6
                    fundamentalKey[5].SetData2("6", "数字キー", true, "ɪ", "Latin letter small capital i", true);

                    // 7
                    fundamentalKey[6].SetData2("7", "数字キー", true, "ʊ", "LATIN SMALL LETTER UPSILON", true);

                    // 8
                    fundamentalKey[7].SetData2("8", "数字キー", true, string.Empty, string.Empty, true);

                    // 9
                    fundamentalKey[8].SetData2("9", "数字キー", true, string.Empty, string.Empty, true);

                    // 0
                    fundamentalKey[9].SetData2("0", "数字キー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
             * 1行上シフト
             *****************************************************************************************/
                {
                    // q
                    fundamentalKey[10].SetData2("q", "ベースキー", true, "ʌ", "LATIN SMALL LETTER TURNED V", true);

                    // w
                    fundamentalKey[11].SetData2("w", "ベースキー", true, "æ", "LATIN SMALL LETTER AE", true);

                    // e
                    fundamentalKey[12].SetData2("e", "ベースキー", true, "ə", "LATIN SMALL LETTER SCHWA", true);

                    // r
                    fundamentalKey[13].SetData2("r", "ベースキー", true, "ɚ", "LATIN SMALL LETTER SCHWA WITH HOOK", true);

                    // t
                    fundamentalKey[14].SetData2("t", "ベースキー", true, "ʧ", "LATIN SMALL LETTER TESH DIGRAPH", true);

                    // y
                    fundamentalKey[15].SetData2("y", "ベースキー", true, string.Empty, string.Empty, true);

                    // u
                    fundamentalKey[16].SetData2("u", "ベースキー", true, "uː", "u with modifier letter triangular colon", true);

                    // i
                    fundamentalKey[17].SetData2("i", "ベースキー", true, "iː", "i with modifier letter triangular colon", true);

                    // o
                    fundamentalKey[18].SetData2("o", "ベースキー", true, "ɔ", "LATIN SMALL LETTER OPEN O", true);

                    // p
                    fundamentalKey[19].SetData2("p", "ベースキー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
                 * ベース
                 *****************************************************************************************/
                {
                    // a
                    fundamentalKey[20].SetData2("a", "ベースキー", true, "ɑ", "LATIN SMALL LETTER ALPHA", true);

                    // s
                    fundamentalKey[21].SetData2("s", "ベースキー", true, "ʃ", "LATIN SMALL LETTER ESH", true);

                    // d
                    fundamentalKey[22].SetData2("d", "ベースキー", true, "ʤ", "LATIN SMALL LETTER DEZH DIGRAPH", true);

                    // f
                    fundamentalKey[23].SetData2("f", "ベースキー", true, string.Empty, string.Empty, true);

                    // g
                    fundamentalKey[24].SetData2("g", "ベースキー", true, string.Empty, string.Empty, true);

                    // h
                    fundamentalKey[25].SetData2("h", "ベースキー", true, string.Empty, string.Empty, true);

                    // j
                    fundamentalKey[26].SetData2("j", "ベースキー", true, string.Empty, string.Empty, true);

                    // k
                    fundamentalKey[27].SetData2("k", "ベースキー", true, string.Empty, string.Empty, true);

                    // l
                    fundamentalKey[28].SetData2("l", "ベースキー", true, string.Empty, string.Empty, true);

                    // ;
                    fundamentalKey[29].SetData2("", "ベースキーなし", true, "ː", "modifier letter triangular colon", true);
                }

                /*****************************************************************************************
                 *  1行下シフト
                 *****************************************************************************************/
                {
                    // z
                    fundamentalKey[30].SetData2("z", "ベースキー", true, "ʒ", "LATIN SMALL LETTER EZH", true);

                    // x
                    fundamentalKey[31].SetData2("x", "ベースキー", true, "θ", "GREEK SMALL LETTER THETA", true);

                    // c
                    fundamentalKey[32].SetData2("c", "ベースキー", true, "ð", "LATIN SMALL LETTER ETH", true);

                    // v
                    fundamentalKey[33].SetData2("v", "ベースキー", true, string.Empty, string.Empty, true);

                    // b
                    fundamentalKey[34].SetData2("b", "ベースキー", true, string.Empty, string.Empty, true);

                    // n
                    fundamentalKey[35].SetData2("n", "ベースキー", true, "ŋ", "LATIN SMALL LETTER ENG", true);

                    // m
                    fundamentalKey[36].SetData2("m", "ベースキー", true, string.Empty, string.Empty, true);
                }

                // This method's magnitude is used for all 50 caller slots, whatever magnitude
                // built the caller's array in the first place.
                for (int i = 0; i < 50; i++)
                {
                    // Indices 37 to 49 receive no data here but still get this offset call.
                    fundamentalKey[i].SetShowOffsetPosFromCenter(-25, -25, 0, 0, 0, -25, magnitude);
                }
            }
            catch (Exception ex)
            {
                // Failure lands here after some of the caller's slots may already hold new data.
                string mes = ex.Message;
                // Null is returned even though the caller's array still exists and may be partly
                // rewritten.
                return null;
            }

            // On success the return value is the argument itself, so comparing it with null is the
            // only way to tell success from failure.
            return fundamentalKey;
        }


        /// <summary>
        /// Builds a 50-slot 10-column grid with Italian phonetic data, using the same index plan as
        /// CreateEnglish_10: slots 0 to 36 are written and the rest stay fresh objects. Keys 1 to 3
        /// repeat the accent, middle-dot and grave entries, and keys 4 to 9 give affricate, nasal
        /// and fricative symbols. Several letter keys pass empty strings for both the display
        /// string and its description. Returns null if anything throws.
        /// </summary>
        public static KeyChar[] CreateItalian_10(float magnitude = 1)
        {
            // Null until allocation. It is returned only from the success path.
            KeyChar[] baseKeys = null;

            // One try covers allocation, all SetData2 calls and the offset loop, so any of them
            // failing yields null.
            try
            {
                // The 50-slot size keeps this array the same length as the other 10-column
                // builders' arrays.
                baseKeys = new KeyChar[50];
                // Every slot gets an object first, since the offsets reach all 50 indices.
                for (int i = 0; i < 50; i++)
                {
                    // Separate objects per slot, so no two keys share data.
                    baseKeys[i] = new KeyChar();
                }

                /*数字キー*/
                {
                    // 1
                    baseKeys[0].SetData2("1", "数字キー", true, "◌́", "DOTTED CIRCLE＋アクセント 点線の○は表示用", false, string.Empty,
                        string.Empty, "́", "アクセント記号");

                    // 2
                    baseKeys[1].SetData2("2", "数字キー", true, "·", "Middle dot Unicode 音節用", true);

                    // 3
                    baseKeys[2].SetData2("3", "数字キー", true, "◌̀", " DOTTED CIRCLE＋グレーブアクセント 点線の○は表示用 音節用",
                        false, string.Empty, string.Empty, "̀", "グレーブアクセント記号");

                    // 4
                    baseKeys[3].SetData2("4", "数字キー", true, "dz", "", true);

                    // 5
                    baseKeys[4].SetData2("5", "数字キー", true, "tʃ", "", true);

                    // 6
                    baseKeys[5].SetData2("6", "数字キー", true, "ŋ", string.Empty, true);

                    // 7
                    baseKeys[6].SetData2("7", "数字キー", true, "ɱ", string.Empty, true);

                    // 8
                    baseKeys[7].SetData2("8", "数字キー", true, "ʃ", string.Empty, true);

                    // 9
                    baseKeys[8].SetData2("9", "数字キー", true, "ʎ", string.Empty, true);

                    // 0
                    baseKeys[9].SetData2("0", "数字キー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
             * 1行上シフト
             *****************************************************************************************/
                {
                    // q
                    baseKeys[10].SetData2("q", "ベースキー", true, "k", "", true);

                    // w
                    baseKeys[11].SetData2("w", "ベースキー", true, "", "", true);

                    // e
                    baseKeys[12].SetData2("e", "ベースキー", true, "ɛ", "",  true);

                    // r
                    baseKeys[13].SetData2("r", "ベースキー", true, "", "", true);

                    // t
                    baseKeys[14].SetData2("t", "ベースキー", true, "", "", true);

                    // y
                    baseKeys[15].SetData2("y", "ベースキー", true, string.Empty, string.Empty, true);

                    // u
                    baseKeys[16].SetData2("u", "ベースキー", true, "", "", true);

                    // i
                    baseKeys[17].SetData2("i", "ベースキー", true, "j", "", true);

                    // o
                    baseKeys[18].SetData2("o", "ベースキー", true, "ɔ", "LATIN SMALL LETTER OPEN O", true);

                    // p
                    baseKeys[19].SetData2("p", "ベースキー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
                 * ベース
                 *****************************************************************************************/
                {
                    // a
                    baseKeys[20].SetData2("a", "ベースキー", true, "ä", "", true);

                    // s
                    baseKeys[21].SetData2("s", "ベースキー", true, "z", "", true);

                    // d
                    baseKeys[22].SetData2("d", "ベースキー", true, "", "", true);

                    // f
                    baseKeys[23].SetData2("f", "ベースキー", true, string.Empty, string.Empty, true);

                    // g
                    baseKeys[24].SetData2("g", "ベースキー", true, "dʒ", string.Empty, true);

                    // h
                    baseKeys[25].SetData2("h", "ベースキー", true, string.Empty, string.Empty, true);

                    // j
                    baseKeys[26].SetData2("j", "ベースキー", true, string.Empty, string.Empty, true);

                    // k
                    baseKeys[27].SetData2("k", "ベースキー", true, string.Empty, string.Empty, true);

                    // l
                    baseKeys[28].SetData2("l", "ベースキー", true, string.Empty, string.Empty, true);

                    // ;
                    baseKeys[29].SetData2("", "ベースキーなし", true, "ː", "modifier letter triangular colon", true);
                }

                /*****************************************************************************************
                 *  1行下シフト
                 *****************************************************************************************/
                {
                    // z
                    baseKeys[30].SetData2("z", "ベースキー", true, "t͡s", "", true);

                    // x
                    baseKeys[31].SetData2("x", "ベースキー", true, "", "", true);

                    // c
                    baseKeys[32].SetData2("c", "ベースキー", true, "k", "", true);

                    // v
                    baseKeys[33].SetData2("v", "ベースキー", true, string.Empty, string.Empty, true);

                    // b
                    baseKeys[34].SetData2("b", "ベースキー", true, string.Empty, string.Empty, true);

                    // n
                    baseKeys[35].SetData2("n", "ベースキー", true, "ɲ", "", true);

                    // m
                    baseKeys[36].SetData2("m", "ベースキー", true, string.Empty, string.Empty, true);
                }

                // All 50 slots get the standard offsets, including the 13 without Italian data.
                for (int i = 0; i < 50; i++)
                {
                    // magnitude is passed through unchanged, the same as in the English builders.
                    baseKeys[i].SetShowOffsetPosFromCenter(-25, -25, 0, 0, 0, -25, magnitude);
                }
            }
            catch (Exception ex)
            {
                // Any exception is absorbed here. Only the null return reports it.
                string mes = ex.Message;
                // The half-built array is dropped rather than returned.
                return null;
            }

            // Returns a fresh array with 37 filled slots.
            return baseKeys;
        }



        /// <summary>
        /// Builds a 50-slot 12-column grid with pinyin data. Keys 1 to 4 carry the four tone marks
        /// as a combining macron, acute, caron and grave, each through the ten-argument SetData2
        /// call with a dotted-circle display form and the bare mark ninth. Other keys show nothing
        /// or a pinyin letter group such as "zh", "ch", "sh" or "ng". Slots 0 to 46 are written,
        /// with "-" and "^" tagged "数字キー" and slots 43 to 45 given "&lt;", "&gt;" and "?" as their
        /// first argument. Returns null if anything throws.
        /// </summary>
        public static KeyChar[] CreatePinyinTone_12(float magnitude = 1)
        {
            // Null until allocation. It is returned only after all offsets are set.
            KeyChar[] fundamentalKeys_pinyin = null;

            try
            {
                // Sized 50 like the plain 12-column grid. Slots 47 to 49 get objects and offsets
                // but no data.
                fundamentalKeys_pinyin = new KeyChar[50];
                // Objects come first, because the data and offset calls both dereference each
                // slot.
                for (int i = 0; i < 50; i++)
                {
                    // One new KeyChar per slot, so the tone keys do not share state with the
                    // letter keys.
                    fundamentalKeys_pinyin[i] = new KeyChar();
                }

                /*数字キー*/
                {
                    // 1
                    fundamentalKeys_pinyin[0].SetData2("1", "数字キー", true, "◌̄", "DOTTED CIRCLE＋COMBINING MACRON 点線の○は表示用",
                        false, string.Empty, string.Empty, "̄", "COMBINING MACRON");

                    // 2
                    fundamentalKeys_pinyin[1].SetData2("2", "数字キー", true, "◌́", "DOTTED CIRCLE＋COMBINING ACUTE ACCENT 点線の○は表示用",
                        false, string.Empty, string.Empty, "́", "COMBINING ACUTE ACCENT");

                    // 3
                    fundamentalKeys_pinyin[2].SetData2("3", "数字キー", true, "◌̌", "DOTTED CIRCLE＋COMBINING CARON 点線の○は表示用",
                        false, string.Empty, string.Empty, "̌", "COMBINING CARON");

                    // 4
                    fundamentalKeys_pinyin[3].SetData2("4", "数字キー", true, "◌̀", "DOTTED CIRCLE＋COMBINING GRAVE ACCENT点線の○は表示用",
                        false, string.Empty, string.Empty, "̀", "COMBINING GRAVE ACCENT");

                    // 5
                    fundamentalKeys_pinyin[4].SetData2("5", "数字キー", true, string.Empty, string.Empty, true);

                    // 6
                    fundamentalKeys_pinyin[5].SetData2("6", "数字キー", true, string.Empty, string.Empty, true);

                    // 7
                    fundamentalKeys_pinyin[6].SetData2("7", "数字キー", true, string.Empty, string.Empty, true);

                    // 8
                    fundamentalKeys_pinyin[7].SetData2("8", "数字キー", true, string.Empty, string.Empty, true);

                    // 9
                    fundamentalKeys_pinyin[8].SetData2("9", "数字キー", true, string.Empty, string.Empty, true);

                    // 0
                    fundamentalKeys_pinyin[9].SetData2("0", "数字キー", true, string.Empty, string.Empty, true);

                    // -
                    fundamentalKeys_pinyin[10].SetData2("-", "数字キー", true, string.Empty, string.Empty, true);

                    // ^
                    fundamentalKeys_pinyin[11].SetData2("^", "数字キー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
             * 1行上シフト
             *****************************************************************************************/
                {
                    // q
                    fundamentalKeys_pinyin[12].SetData2("q", "ベースキー", true, string.Empty, string.Empty, true);

                    // w
                    fundamentalKeys_pinyin[13].SetData2("w", "ベースキー", true, string.Empty, string.Empty, true);

                    // e
                    fundamentalKeys_pinyin[14].SetData2("e", "ベースキー", true, "ei", "ei", true);

                    // r
                    fundamentalKeys_pinyin[15].SetData2("r", "ベースキー", true, "ɚ", "LATIN SMALL LETTER SCHWA WITH HOOK", true);

                    // t
                    fundamentalKeys_pinyin[16].SetData2("t", "ベースキー", true, string.Empty, string.Empty, true);

                    // y
                    fundamentalKeys_pinyin[17].SetData2("y", "ベースキー", true, string.Empty, string.Empty, true);

                    // u
                    fundamentalKeys_pinyin[18].SetData2("u", "ベースキー", true, "ü", "LATIN SMALL LETTER U WITH DIAERESIS", true);

                    // i
                    fundamentalKeys_pinyin[19].SetData2("i", "ベースキー", true, string.Empty, string.Empty, true);

                    // o
                    fundamentalKeys_pinyin[20].SetData2("o", "ベースキー", true, "ou", "ou", true);

                    // p
                    fundamentalKeys_pinyin[21].SetData2("p", "ベースキー", true, string.Empty, string.Empty, true);
                    // @
                    fundamentalKeys_pinyin[22].SetData2("@", "ベースキー", true, string.Empty, string.Empty, true);
                    // [
                    fundamentalKeys_pinyin[23].SetData2("[", "ベースキー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
                 * ベース
                 *****************************************************************************************/
                {
                    // a
                    fundamentalKeys_pinyin[24].SetData2("a", "ベースキー", true, "ai", "ai", true);

                    // s
                    fundamentalKeys_pinyin[25].SetData2("s", "ベースキー", true, "sh", "sh", true);

                    // d
                    fundamentalKeys_pinyin[26].SetData2("d", "ベースキー", true, string.Empty, string.Empty, true);

                    // f
                    fundamentalKeys_pinyin[27].SetData2("f", "ベースキー", true, string.Empty, string.Empty, true);

                    // g
                    fundamentalKeys_pinyin[28].SetData2("g", "ベースキー", true, string.Empty, string.Empty, true);

                    // h
                    fundamentalKeys_pinyin[29].SetData2("h", "ベースキー", true, string.Empty, string.Empty, true);

                    // j
                    fundamentalKeys_pinyin[30].SetData2("j", "ベースキー", true, string.Empty, string.Empty, true);

                    // k
                    fundamentalKeys_pinyin[31].SetData2("k", "ベースキー", true, string.Empty, string.Empty, true);

                    // l
                    fundamentalKeys_pinyin[32].SetData2("l", "ベースキー", true, string.Empty, string.Empty, true);

                    // ;
                    fundamentalKeys_pinyin[33].SetData2(";", "ベースキー", true, string.Empty, string.Empty, true);

                    // :
                    fundamentalKeys_pinyin[34].SetData2(":", "ベースキー", true, string.Empty, string.Empty, true);
                    // ]
                    fundamentalKeys_pinyin[35].SetData2("]", "ベースキー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
                 *  1行下シフト
                 *****************************************************************************************/
                {
                    // z
                    fundamentalKeys_pinyin[36].SetData2("z", "ベースキー", true, "zh", "zh", true);

                    // x
                    fundamentalKeys_pinyin[37].SetData2("x", "ベースキー", true, string.Empty, string.Empty, true);

                    // c
                    fundamentalKeys_pinyin[38].SetData2("c", "ベースキー", true, "ch", "ch", true);

                    // v
                    fundamentalKeys_pinyin[39].SetData2("v", "ベースキー", true, string.Empty, string.Empty, true);

                    // b
                    fundamentalKeys_pinyin[40].SetData2("b", "ベースキー", true, string.Empty, string.Empty, true);

                    // n
                    fundamentalKeys_pinyin[41].SetData2("n", "ベースキー", true, "ng", "ng", true);

                    // m
                    fundamentalKeys_pinyin[42].SetData2("m", "ベースキー", true, string.Empty, string.Empty, true);

                    // ,
                    fundamentalKeys_pinyin[43].SetData2("<", "ベースキー", true, string.Empty, string.Empty, true);

                    // .
                    fundamentalKeys_pinyin[44].SetData2(">", "ベースキー", true, string.Empty, string.Empty, true);

                    // /
                    fundamentalKeys_pinyin[45].SetData2("?", "ベースキー", true, string.Empty, string.Empty, true);

                    // -
                    fundamentalKeys_pinyin[46].SetData2("_", "ベースキー", true, string.Empty, string.Empty, true);
                }

                // Standard offsets on all 50 slots, as in CreateFundamentalKeys_12.
                for (int i = 0; i < 50; i++)
                {
                    // The same magnitude for every slot, including the three spares.
                    fundamentalKeys_pinyin[i].SetShowOffsetPosFromCenter(-25, -25, 0, 0, 0, -25, magnitude);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the SetData2 or offset calls ends the build here.
                string mes = ex.Message;
                // Null is the sole failure signal to the caller.
                return null;
            }

            // Returns a fresh grid with pinyin data on slots 0 to 46.
            return fundamentalKeys_pinyin;
        }



        /// <summary>
        /// Builds a 50-slot 10-column pinyin grid: the same four tone-mark keys at 0 to 3 and the
        /// same letter groups as the 12-column version, moved to the 10-wide indices, with the q
        /// row from 10, the a row from 20 and the z row from 30. Slot 29 is written with a single
        /// space and category "なし" and shows nothing. Slots 37 to 49 get no SetData2 call. Returns
        /// null if anything throws.
        /// </summary>
        public static KeyChar[] CreatePinyinTone_10(float magnitude = 1)
        {
            // Null until allocation. It is returned only on success.
            KeyChar[] fundamentalKeys_pinyin = null;

            // The single try makes the build all or nothing from the caller's point of view.
            try
            {
                // 50 slots, matching the other 10-column builders, although only 37 receive data.
                fundamentalKeys_pinyin = new KeyChar[50];
                // Objects for all 50 indices, so the offset loop can cover the full length.
                for (int i = 0; i < 50; i++)
                {
                    // A fresh KeyChar each, so no slot shares data with another.
                    fundamentalKeys_pinyin[i] = new KeyChar();
                }

                /*数字キー*/
                {
                    // 1
                    fundamentalKeys_pinyin[0].SetData2("1", "数字キー", true, "◌̄", "DOTTED CIRCLE＋COMBINING MACRON 点線の○は表示用",
                        false, string.Empty, string.Empty, "̄", "COMBINING MACRON");

                    // 2
                    fundamentalKeys_pinyin[1].SetData2("2", "数字キー", true, "◌́", "DOTTED CIRCLE＋COMBINING ACUTE ACCENT 点線の○は表示用",
                        false, string.Empty, string.Empty, "́", "COMBINING ACUTE ACCENT");

                    // 3
                    fundamentalKeys_pinyin[2].SetData2("3", "数字キー", true, "◌̌", "DOTTED CIRCLE＋COMBINING CARON 点線の○は表示用",
                        false, string.Empty, string.Empty, "̌", "COMBINING CARON");

                    // 4
                    fundamentalKeys_pinyin[3].SetData2("4", "数字キー", true, "◌̀", "DOTTED CIRCLE＋COMBINING GRAVE ACCENT点線の○は表示用",
                        false, string.Empty, string.Empty, "̀", "COMBINING GRAVE ACCENT");

                    // 5
                    fundamentalKeys_pinyin[4].SetData2("5", "数字キー", true, string.Empty, string.Empty, true);

                    // 6
                    fundamentalKeys_pinyin[5].SetData2("6", "数字キー", true, string.Empty, string.Empty, true);

                    // 7
                    fundamentalKeys_pinyin[6].SetData2("7", "数字キー", true, string.Empty, string.Empty, true);

                    // 8
                    fundamentalKeys_pinyin[7].SetData2("8", "数字キー", true, string.Empty, string.Empty, true);

                    // 9
                    fundamentalKeys_pinyin[8].SetData2("9", "数字キー", true, string.Empty, string.Empty, true);

                    // 0
                    fundamentalKeys_pinyin[9].SetData2("0", "数字キー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
             * 1行上シフト
             *****************************************************************************************/
                {
                    // q
                    fundamentalKeys_pinyin[10].SetData2("q", "ベースキー", true, string.Empty, string.Empty, true);

                    // w
                    fundamentalKeys_pinyin[11].SetData2("w", "ベースキー", true, string.Empty, string.Empty, true);

                    // e
                    fundamentalKeys_pinyin[12].SetData2("e", "ベースキー", true, "ei", "ei", true);

                    // r
                    fundamentalKeys_pinyin[13].SetData2("r", "ベースキー", true, "ɚ", "LATIN SMALL LETTER SCHWA WITH HOOK", true);

                    // t
                    fundamentalKeys_pinyin[14].SetData2("t", "ベースキー", true, string.Empty, string.Empty, true);

                    // y
                    fundamentalKeys_pinyin[15].SetData2("y", "ベースキー", true, string.Empty, string.Empty, true);

                    // u
                    fundamentalKeys_pinyin[16].SetData2("u", "ベースキー", true, "ü", "LATIN SMALL LETTER U WITH DIAERESIS", true);

                    // i
                    fundamentalKeys_pinyin[17].SetData2("i", "ベースキー", true, string.Empty, string.Empty, true);

                    // o
                    fundamentalKeys_pinyin[18].SetData2("o", "ベースキー", true, "ou", "ou", true);

                    // p
                    fundamentalKeys_pinyin[19].SetData2("p", "ベースキー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
                 * ベース
                 *****************************************************************************************/
                {
                    // a
                    fundamentalKeys_pinyin[20].SetData2("a", "ベースキー", true, "ai", "ai", true);

                    // s
                    fundamentalKeys_pinyin[21].SetData2("s", "ベースキー", true, "sh", "sh", true);

                    // d
                    fundamentalKeys_pinyin[22].SetData2("d", "ベースキー", true, string.Empty, string.Empty, true);

                    // f
                    fundamentalKeys_pinyin[23].SetData2("f", "ベースキー", true, string.Empty, string.Empty, true);

                    // g
                    fundamentalKeys_pinyin[24].SetData2("g", "ベースキー", true, string.Empty, string.Empty, true);

                    // h
                    fundamentalKeys_pinyin[25].SetData2("h", "ベースキー", true, string.Empty, string.Empty, true);

                    // j
                    fundamentalKeys_pinyin[26].SetData2("j", "ベースキー", true, string.Empty, string.Empty, true);

                    // k
                    fundamentalKeys_pinyin[27].SetData2("k", "ベースキー", true, string.Empty, string.Empty, true);

                    // l
                    fundamentalKeys_pinyin[28].SetData2("l", "ベースキー", true, string.Empty, string.Empty, true);

                    // ;
                    fundamentalKeys_pinyin[29].SetData2(" ", "なし", true, string.Empty, string.Empty, true);

                }

                /*****************************************************************************************
                 *  1行下シフト
                 *****************************************************************************************/
                {
                    // z
                    fundamentalKeys_pinyin[30].SetData2("z", "ベースキー", true, "zh", "zh", true);

                    // x
                    fundamentalKeys_pinyin[31].SetData2("x", "ベースキー", true, string.Empty, string.Empty, true);

                    // c
                    fundamentalKeys_pinyin[32].SetData2("c", "ベースキー", true, "ch", "ch", true);

                    // v
                    fundamentalKeys_pinyin[33].SetData2("v", "ベースキー", true, string.Empty, string.Empty, true);

                    // b
                    fundamentalKeys_pinyin[34].SetData2("b", "ベースキー", true, string.Empty, string.Empty, true);

                    // n
                    fundamentalKeys_pinyin[35].SetData2("n", "ベースキー", true, "ng", "ng", true);

                    // m
                    fundamentalKeys_pinyin[36].SetData2("m", "ベースキー", true, string.Empty, string.Empty, true);
                }

                // Standard offsets on all 50 slots.
                for (int i = 0; i < 50; i++)
                {
                    // magnitude is applied as given to each slot.
                    fundamentalKeys_pinyin[i].SetShowOffsetPosFromCenter(-25, -25, 0, 0, 0, -25, magnitude);
                }
            }
            catch (Exception ex)
            {
                // Failures from any slot end up here.
                string mes = ex.Message;
                // Null rather than a partial grid.
                return null;
            }

            // Returns the new array with data on slots 0 to 36.
            return fundamentalKeys_pinyin;
        }

        /// <summary>
        /// Builds a 60-slot grid pairing pinyin spellings with IPA. The number row gives tone
        /// letters for the four tones on 1 to 4 and superscript tone numbers on 5 to 8. The letter
        /// rows follow 12-column order through index 47, and an added block at 48 to 57 holds
        /// entries such as "zh", "sh", "ch" and "ng", whose category strings place them under the
        /// z, x, c and n keys. Slots 58 and 59 get objects and offsets only. Returns null if
        /// anything throws.
        /// </summary>
        public static KeyChar[] CreatePinyinIPA_12(float magnitude = 1)
        {
            //keyChars
            KeyChar[] fundamentalKeys_pinyinIPA = null;

            // One try covers all 58 writes and 60 offset calls, so failure anywhere returns null.
            try
            {
                // 60 rather than 50 because the added block runs to index 57. The 10-column
                // version fits the same content into 50 by dropping the eight slots for "-", "^",
                // "@", "[", ":", "]", "/" and "_".
                fundamentalKeys_pinyinIPA = new KeyChar[60];
                // The loop bound has to equal the allocation size. Both are 60 here, unlike the 50
                // used everywhere else in this region except the 100-slot _plus grid.
                for (int i = 0; i < 60; i++)
                {
                    // Every one of the 60 slots gets an object, so the offset loop does not meet a
                    // null slot.
                    fundamentalKeys_pinyinIPA[i] = new KeyChar();
                }

                /*数字キー*/
                {
                    // 1
                    fundamentalKeys_pinyinIPA[0].SetData2("1", "数字キー", true, "˥", "声調記号超高 \t超高平板(陰平)", false,
                        string.Empty, string.Empty,"˥", "声調記号超高 \t超高平板(陰平)");

                    // 2
                    fundamentalKeys_pinyinIPA[1].SetData2("2", "数字キー", true, "˧˥", "声調記号超高 \t高上昇調記号(陽平)", false,
                        string.Empty, string.Empty,"˧˥", "声調記号超高 \t高上昇調記号(陽平)");

                    // 3
                    fundamentalKeys_pinyinIPA[2].SetData2("3", "数字キー", true, "˨˩˦", "上声", false,
                        string.Empty, string.Empty,"˨˩˦", "上声");

                    // 4
                    fundamentalKeys_pinyinIPA[3].SetData2("4", "数字キー", true, "˥˩", "去声", false,
                        string.Empty, string.Empty,"˥˩", "去声");

                    // 5
                    fundamentalKeys_pinyinIPA[4].SetData2("5", "数字キー", true, "◌¹", "DOTTED CIRCLE＋SUPERSCRIPT ONE 点線の○は表示用", false,
                        string.Empty, string.Empty,"¹", "SUPERSCRIPT ONE");

                    // 6
                    fundamentalKeys_pinyinIPA[5].SetData2("6", "数字キー", true, "◌²", "DOTTED CIRCLE＋SUPERSCRIPT TWO 点線の○は表示用", false,
                        string.Empty, string.Empty, "²", "SUPERSCRIPT TWO");

                    // 7
                    fundamentalKeys_pinyinIPA[6].SetData2("7", "数字キー", true, "◌³", "DOTTED CIRCLE＋SUPERSCRIPT THREE 点線の○は表示用", false,
                        string.Empty, string.Empty, "³", "SUPERSCRIPT THREE");

                    // 8
                    fundamentalKeys_pinyinIPA[7].SetData2("8", "数字キー", true, "◌⁴", "DOTTED CIRCLE＋SUPERSCRIPT FOUR 点線の○は表示用", false,
                        string.Empty, string.Empty, "⁴", "SUPERSCRIPT FOUR");

                    // 9
                    fundamentalKeys_pinyinIPA[8].SetData2("9", "数字キー", true, string.Empty, string.Empty, true);

                    // 0
                    fundamentalKeys_pinyinIPA[9].SetData2("0", "数字キー", true, string.Empty, string.Empty, true);

                    // -
                    fundamentalKeys_pinyinIPA[10].SetData2("-", "数字キー", true, string.Empty, string.Empty, true);

                    // ^
                    fundamentalKeys_pinyinIPA[11].SetData2("^", "数字キー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
             * 1行上シフト
             *****************************************************************************************/
                {
                    // q
                    fundamentalKeys_pinyinIPA[12].SetData2("q", "ベースキー", true, "ʨʰ",
                        "無声歯茎硬口蓋破擦音(LATIN SMALL LETTER TC DIGRAPH WITH CURL +MODIFIER LETTER SMALL H)", true);

                    // w
                    fundamentalKeys_pinyinIPA[13].SetData2(" ", "なし", true, string.Empty, string.Empty, true);

                    // e
                    fundamentalKeys_pinyinIPA[14].SetData2("e", "ベースキー", true, "ɤ", "非円唇後舌半狭母音(LATIN SMALL LETTER RAMS HORN)", true);

                    // r
                    fundamentalKeys_pinyinIPA[15].SetData2("r", "ベースキー", true, "ɻ", "そり舌接近音(LATIN SMALL LETTER TURNED R WITH HOOK)", true);

                    // t
                    fundamentalKeys_pinyinIPA[16].SetData2("t", "ベースキー", true, "tʰ", "t + MODIFIER LETTER SMALL H", true);

                    // y
                    fundamentalKeys_pinyinIPA[17].SetData2(" ", "ベースキー", true, string.Empty, string.Empty, true);

                    // u
                    fundamentalKeys_pinyinIPA[18].SetData2("u", "ベースキー", true, "u", "u", true);

                    // i
                    fundamentalKeys_pinyinIPA[19].SetData2("i", "ベースキー", true, string.Empty, string.Empty, true);

                    // o
                    fundamentalKeys_pinyinIPA[20].SetData2("o", "ベースキー", true, "ɔ", "円唇後舌半広母音 (U+0254)", true);

                    // p
                    fundamentalKeys_pinyinIPA[21].SetData2("p", "ベースキー", true, "pʰ", "p + MODIFIER LETTER SMALL H", true);
                    // @
                    fundamentalKeys_pinyinIPA[22].SetData2("@", "ベースキー", true, string.Empty, string.Empty, true);
                    // [
                    fundamentalKeys_pinyinIPA[23].SetData2("[", "ベースキー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
                 * ベース
                 *****************************************************************************************/
                {
                    // a
                    fundamentalKeys_pinyinIPA[24].SetData2("a", "ベースキー", true, "a", "a", true);

                    // s
                    fundamentalKeys_pinyinIPA[25].SetData2("s", "ベースキー", true, "s", "s", true);

                    // d
                    fundamentalKeys_pinyinIPA[26].SetData2("d", "ベースキー", true, "t", "t", true);

                    // f
                    fundamentalKeys_pinyinIPA[27].SetData2("f", "ベースキー", true, string.Empty, string.Empty, true);

                    // g
                    fundamentalKeys_pinyinIPA[28].SetData2("g", "ベースキー", true, "k", "k", true);

                    // h
                    fundamentalKeys_pinyinIPA[29].SetData2("h", "ベースキー", true, "x", "x", true);

                    // j
                    fundamentalKeys_pinyinIPA[30].SetData2("j", "ベースキー", true, "ʨ",
                        "無声歯茎硬口蓋破擦音(LATIN SMALL LETTER TC DIGRAPH WITH CURL)", true);

                    // k
                    fundamentalKeys_pinyinIPA[31].SetData2("k", "ベースキー", true, "kʰ", "(k + MODIFIER LETTER SMALL H)", true);

                    // l
                    fundamentalKeys_pinyinIPA[32].SetData2("l", "ベースキー", true, string.Empty, string.Empty, true);

                    // ;
                    fundamentalKeys_pinyinIPA[33].SetData2("ü", "LATIN SMALL LETTER U WITH DIAERESIS", true, "y", "y", true);

                    // :
                    fundamentalKeys_pinyinIPA[34].SetData2(":", "ベースキー", true, string.Empty, string.Empty, true);

                    // ]
                    fundamentalKeys_pinyinIPA[35].SetData2("]", "ベースキー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
                 *  1行下シフト
                 *****************************************************************************************/
                {
                    // z
                    fundamentalKeys_pinyinIPA[36].SetData2("z", "ベースキー", true, "ʦ", "無声歯茎破擦音", true);

                    // x
                    fundamentalKeys_pinyinIPA[37].SetData2("x", "ベースキー", true, "ɕ", "無声歯茎硬口蓋摩擦音", true);

                    // c
                    fundamentalKeys_pinyinIPA[38].SetData2("c", "ベースキー", true, "ʦʰ", "ch", true);

                    // v
                    fundamentalKeys_pinyinIPA[39].SetData2(" ", "ベースキー", true, string.Empty, string.Empty, true);

                    // b
                    fundamentalKeys_pinyinIPA[40].SetData2("b", "ベースキー", true, "p", "p", true);

                    // n
                    fundamentalKeys_pinyinIPA[41].SetData2("n", "ベースキー", true, "n", "n", true);

                    // m
                    fundamentalKeys_pinyinIPA[42].SetData2("ê", "ベースキー(m)", true, "ɛ", "非円唇前舌半広母音(ɛ)", true);

                    // m
                    fundamentalKeys_pinyinIPA[43].SetData2("er", "ベースキー(m)", true, "ɚ", "R音性母音 ɚ", true);

                    // ,
                    fundamentalKeys_pinyinIPA[44].SetData2("ɪ", "非円唇前舌め広めの狭母音(LATIN LETTER SMALL CAPITAL I)", true,
                        string.Empty, string.Empty, true);

                    // .
                    fundamentalKeys_pinyinIPA[45].SetData2("ʊ", "円唇後舌め広めの狭母音 ʊ(LATIN SMALL LETTER UPSILON)", true,
                        string.Empty, string.Empty, true);

                    // /
                    fundamentalKeys_pinyinIPA[46].SetData2("/", "ベースキー", true, string.Empty, string.Empty, true);

                    // -
                    fundamentalKeys_pinyinIPA[47].SetData2("_", "ベースキー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
                 * 追加
                 *****************************************************************************************/
                {
                    // zh/
                    fundamentalKeys_pinyinIPA[48].SetData2("zh", "ベースキー(z下)", true, "ʈʂ", "無声そり舌破擦音ʈ͡ʂ", true);

                    // sh/
                    fundamentalKeys_pinyinIPA[49].SetData2("sh", "ベースキー(x下)", true, "ʂ", "無声そり舌摩擦音 ʂ", true);

                    // ch/
                    fundamentalKeys_pinyinIPA[50].SetData2("ch", "ベースキー(c下)", true, "ʈʂʰ", "", true);

                    // v/
                    fundamentalKeys_pinyinIPA[51].SetData2(" ", "ベースキー(v下)", true, string.Empty, string.Empty, true);

                    // b/
                    fundamentalKeys_pinyinIPA[52].SetData2(" ", "ベースキー(b下)", true, string.Empty, string.Empty, true);

                    // n/
                    fundamentalKeys_pinyinIPA[53].SetData2("ng", "ベースキー(n下)", true, "ŋ", "n下 軟口蓋鼻音 ŋ", true);

                    // m/
                    fundamentalKeys_pinyinIPA[54].SetData2("ɑ", "ベースキー(m下)(非円唇後舌広母音 ɑ)", true,
                        string.Empty, string.Empty, true);

                    // //-
                    fundamentalKeys_pinyinIPA[55].SetData2("œ", "ベースキー (円唇前舌半広母音 œ)", true,
                        string.Empty, string.Empty, true);

                    // ,/
                    fundamentalKeys_pinyinIPA[56].SetData2(" ", "", true, string.Empty, string.Empty, true);

                    // ./
                    fundamentalKeys_pinyinIPA[57].SetData2(" ", "", true, string.Empty, string.Empty, true);
                }

                // Offsets run over all 60 slots, so the array length, not the number of written
                // slots, decides how many keys get positions.
                for (int i = 0; i < 60; i++)
                {
                    // Same six standard values as the plain grids, with magnitude passed through.
                    fundamentalKeys_pinyinIPA[i].SetShowOffsetPosFromCenter(-25, -25, 0, 0, 0, -25, magnitude);
                }
            }
            catch (Exception ex)
            {
                // A failed call anywhere in the 60-slot build ends here.
                string mes = ex.Message;
                // Null tells the caller the IPA grid is not usable.
                return null;
            }

            // Returns a fresh 60-slot array with data on 0 to 57.
            return fundamentalKeys_pinyinIPA;
        }


        /// <summary>
        /// ピンイン IPA
        /// </summary>
        /// <param name="magnitude"></param>
        public static KeyChar[] CreatePinyinIPA_10(float magnitude = 1)
        {
            //keyChars
            KeyChar[] fundamentalKeys_pinyinIPA = null;

            // Same content as CreatePinyinIPA_12 without the eight punctuation slots, packed into
            // exactly 50: digits at 0 to 9, the q row at 10 to 19, the a row at 20 to 29, the z
            // row at 30 to 39 and the added block at 40 to 49.
            try
            {
                // Unlike the other 10-column builders, no slot is left without data, because the
                // added block takes up 40 to 49.
                fundamentalKeys_pinyinIPA = new KeyChar[50];
                // Objects for all 50 slots before data is written.
                for (int i = 0; i < 50; i++)
                {
                    // One KeyChar per slot, none shared.
                    fundamentalKeys_pinyinIPA[i] = new KeyChar();
                }

                /*数字キー*/
                {
                    // 1
                    fundamentalKeys_pinyinIPA[0].SetData2("1", "数字キー", true, "˥", "声調記号超高 \t超高平板(陰平)", false,
                        string.Empty, string.Empty, "˥", "声調記号超高 \t超高平板(陰平)");

                    // 2
                    fundamentalKeys_pinyinIPA[1].SetData2("2", "数字キー", true, "˧˥", "声調記号超高 \t高上昇調記号(陽平)", false,
                        string.Empty, string.Empty, "˧˥", "声調記号超高 \t高上昇調記号(陽平)");

                    // 3
                    fundamentalKeys_pinyinIPA[2].SetData2("3", "数字キー", true, "˨˩˦", "上声", false,
                        string.Empty, string.Empty, "˨˩˦", "上声");

                    // 4
                    fundamentalKeys_pinyinIPA[3].SetData2("4", "数字キー", true, "˥˩", "去声", false,
                        string.Empty, string.Empty, "˥˩", "去声");

                    // 5
                    fundamentalKeys_pinyinIPA[4].SetData2("5", "数字キー", true, "◌¹", "DOTTED CIRCLE＋SUPERSCRIPT ONE 点線の○は表示用", false,
                        string.Empty, string.Empty, "¹", "SUPERSCRIPT ONE");

                    // 6
                    fundamentalKeys_pinyinIPA[5].SetData2("6", "数字キー", true, "◌²", "DOTTED CIRCLE＋SUPERSCRIPT TWO 点線の○は表示用", false,
                        string.Empty, string.Empty, "²", "SUPERSCRIPT TWO");

                    // 7
                    fundamentalKeys_pinyinIPA[6].SetData2("7", "数字キー", true, "◌³", "DOTTED CIRCLE＋SUPERSCRIPT THREE 点線の○は表示用", false,
                        string.Empty, string.Empty, "³", "SUPERSCRIPT THREE");

                    // 8
                    fundamentalKeys_pinyinIPA[7].SetData2("8", "数字キー", true, "◌⁴", "DOTTED CIRCLE＋SUPERSCRIPT FOUR 点線の○は表示用", false,
                        string.Empty, string.Empty, "⁴", "SUPERSCRIPT FOUR");

                    // 9
                    fundamentalKeys_pinyinIPA[8].SetData2("9", "数字キー", true, string.Empty, string.Empty, true);

                    // 0
                    fundamentalKeys_pinyinIPA[9].SetData2("0", "数字キー", true, string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
             * 1行上シフト
             *****************************************************************************************/
                {
                    // q
                    fundamentalKeys_pinyinIPA[10].SetData2("q", "ベースキー", true, "ʨʰ",
                        "無声歯茎硬口蓋破擦音(LATIN SMALL LETTER TC DIGRAPH WITH CURL +MODIFIER LETTER SMALL H)", true);

                    // w
                    fundamentalKeys_pinyinIPA[11].SetData2(" ", "なし", true, string.Empty, string.Empty, true);

                    // e
                    fundamentalKeys_pinyinIPA[12].SetData2("e", "ベースキー", true, "ɤ", "非円唇後舌半狭母音(LATIN SMALL LETTER RAMS HORN)", true);

                    // r
                    fundamentalKeys_pinyinIPA[13].SetData2("r", "ベースキー", true, "ɻ", "そり舌接近音(LATIN SMALL LETTER TURNED R WITH HOOK)", true);

                    // t
                    fundamentalKeys_pinyinIPA[14].SetData2("t", "ベースキー", true, "tʰ", "t + MODIFIER LETTER SMALL H", true);

                    // y
                    fundamentalKeys_pinyinIPA[15].SetData2(" ", "ベースキー", true, string.Empty, string.Empty, true);

                    // u
                    fundamentalKeys_pinyinIPA[16].SetData2("u", "ベースキー", true, "u", "u", true);

                    // i
                    fundamentalKeys_pinyinIPA[17].SetData2("i", "ベースキー", true, string.Empty, string.Empty, true);

                    // o
                    fundamentalKeys_pinyinIPA[18].SetData2("o", "ベースキー", true, "ɔ", "円唇後舌半広母音 (U+0254)", true);

                    // p
                    fundamentalKeys_pinyinIPA[19].SetData2("p", "ベースキー", true, "pʰ", "p + MODIFIER LETTER SMALL H", true);
                }

                /*****************************************************************************************
                 * ベース
                 *****************************************************************************************/
                {
                    // a
                    fundamentalKeys_pinyinIPA[20].SetData2("a", "ベースキー", true, "a", "a", true);

                    // s
                    fundamentalKeys_pinyinIPA[21].SetData2("s", "ベースキー", true, "s", "s", true);

                    // d
                    fundamentalKeys_pinyinIPA[22].SetData2("d", "ベースキー", true, "t", "t", true);

                    // f
                    fundamentalKeys_pinyinIPA[23].SetData2("f", "ベースキー", true, string.Empty, string.Empty, true);

                    // g
                    fundamentalKeys_pinyinIPA[24].SetData2("g", "ベースキー", true, "k", "k", true);

                    // h
                    fundamentalKeys_pinyinIPA[25].SetData2("h", "ベースキー", true, "x", "x", true);

                    // j
                    fundamentalKeys_pinyinIPA[26].SetData2("j", "ベースキー", true, "ʨ",
                        "無声歯茎硬口蓋破擦音(LATIN SMALL LETTER TC DIGRAPH WITH CURL)", true);

                    // k
                    fundamentalKeys_pinyinIPA[27].SetData2("k", "ベースキー", true, "kʰ", "(k + MODIFIER LETTER SMALL H)", true);

                    // l
                    fundamentalKeys_pinyinIPA[28].SetData2("l", "ベースキー", true, string.Empty, string.Empty, true);

                    // ;
                    fundamentalKeys_pinyinIPA[29].SetData2("ü", "LATIN SMALL LETTER U WITH DIAERESIS", true, "y", "y", true);

                }

                /*****************************************************************************************
                 *  1行下シフト
                 *****************************************************************************************/
                {
                    // z
                    fundamentalKeys_pinyinIPA[30].SetData2("z", "ベースキー", true, "ʦ", "無声歯茎破擦音", true);

                    // x
                    fundamentalKeys_pinyinIPA[31].SetData2("x", "ベースキー", true, "ɕ", "無声歯茎硬口蓋摩擦音", true);

                    // c
                    fundamentalKeys_pinyinIPA[32].SetData2("c", "ベースキー", true, "ʦʰ", "ch", true);

                    // v
                    fundamentalKeys_pinyinIPA[33].SetData2(" ", "ベースキー", true, string.Empty, string.Empty, true);

                    // b
                    fundamentalKeys_pinyinIPA[34].SetData2("b", "ベースキー", true, "p", "p", true);

                    // n
                    fundamentalKeys_pinyinIPA[35].SetData2("n", "ベースキー", true, "n", "n", true);

                    // m
                    fundamentalKeys_pinyinIPA[36].SetData2("ê", "ベースキー(m)", true, "ɛ", "非円唇前舌半広母音(ɛ)", true);

                    // m
                    fundamentalKeys_pinyinIPA[37].SetData2("er", "ベースキー(m)", true, "ɚ", "R音性母音 ɚ", true);

                    // ,
                    fundamentalKeys_pinyinIPA[38].SetData2("ɪ", "非円唇前舌め広めの狭母音(LATIN LETTER SMALL CAPITAL I)", true,
                        string.Empty, string.Empty, true);

                    // .
                    fundamentalKeys_pinyinIPA[39].SetData2("ʊ", "円唇後舌め広めの狭母音 ʊ(LATIN SMALL LETTER UPSILON)", true,
                        string.Empty, string.Empty, true);
                }

                /*****************************************************************************************
                 * 追加
                 *****************************************************************************************/
                {
                    // zh/
                    fundamentalKeys_pinyinIPA[40].SetData2("zh", "ベースキー(z下)", true, "ʈʂ", "無声そり舌破擦音ʈ͡ʂ", true);

                    // sh/
                    fundamentalKeys_pinyinIPA[41].SetData2("sh", "ベースキー(x下)", true, "ʂ", "無声そり舌摩擦音 ʂ", true);

                    // ch/
                    fundamentalKeys_pinyinIPA[42].SetData2("ch", "ベースキー(c下)", true, "ʈʂʰ", "", true);

                    // v/
                    fundamentalKeys_pinyinIPA[43].SetData2(" ", "ベースキー(v下)", true, string.Empty, string.Empty, true);

                    // b/
                    fundamentalKeys_pinyinIPA[44].SetData2(" ", "ベースキー(b下)", true, string.Empty, string.Empty, true);

                    // n/
                    fundamentalKeys_pinyinIPA[45].SetData2("ng", "ベースキー(n下)", true, "ŋ", "n下 軟口蓋鼻音 ŋ", true);

                    // m/
                    fundamentalKeys_pinyinIPA[46].SetData2("ɑ", "ベースキー(m下)(非円唇後舌広母音 ɑ)", true,
                        string.Empty, string.Empty, true);

                    // //-
                    fundamentalKeys_pinyinIPA[47].SetData2("œ", "ベースキー (円唇前舌半広母音 œ)", true,
                        string.Empty, string.Empty, true);

                    // ,/
                    fundamentalKeys_pinyinIPA[48].SetData2(" ", "", true, string.Empty, string.Empty, true);

                    // ./
                    fundamentalKeys_pinyinIPA[49].SetData2(" ", "", true, string.Empty, string.Empty, true);
                }

                // Standard offsets on every slot, all 50 of which also hold data.
                for (int i = 0; i < 50; i++)
                {
                    // magnitude is passed unchanged to each call.
                    fundamentalKeys_pinyinIPA[i].SetShowOffsetPosFromCenter(-25, -25, 0, 0, 0, -25, magnitude);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the build here.
                string mes = ex.Message;
                // The partly built array is dropped and null returned.
                return null;
            }

            // Returns the new array with all 50 slots filled.
            return fundamentalKeys_pinyinIPA;
        }




        #endregion

        #region "51種類のキー機能作成"

        /// <summary>
        /// Applies a Russian layout to an existing grid. Each KeyChar built here is a template, and
        /// SetKeyChar copies its display, output, function and visibility fields onto every slot
        /// whose label matches the template's. Labels the grid lacks are skipped silently, so on a
        /// 10-column grid the templates for "-", "^", "@", "[", ":" and "]" have no effect. Returns
        /// null for a null or empty array, and otherwise the same array, even if an exception
        /// stopped the work part way.
        /// </summary>
        public static KeyChar[] Create_RussianKey(KeyChar[] keyChars)
        {
            // The try covers both template construction and application. Unlike the grid builders,
            // a failure here does not produce null.
            try
            {
                // A null array returns null before any template is built.
                if (keyChars == null) { return null; }
                // An empty array also returns null rather than itself, so a caller cannot tell the
                // two rejected inputs apart from the return value alone.
                if (keyChars.Length == 0) { return null; }

                /*数字キー*/
                {
                    // Templates are built first and applied in batches afterwards, and building
                    // them does not touch keyChars. Key 1 uses the longer constructor with false
                    // and the bare modifier passed separately from its dotted-circle display form,
                    // the same pattern the grid builders use for combining marks.
                    KeyChar key1 = new KeyChar("1", "1", "数字キー",
                        true, "◌ʲ", string.Empty, false, string.Empty, string.Empty, "ʲ");//"\u02B2"

                    // The digit is repeated as the second argument, and the IPA string goes fifth.
                    KeyChar key2 = new KeyChar("2", "2", "数字キー",
                        true, "ʲɵ", string.Empty, true);

                    KeyChar key3 = new KeyChar("3", "3", "数字キー",
                        true, "ɲ", string.Empty, true);

                    KeyChar key4 = new KeyChar("4", "4", "数字キー",
                        true, "r", string.Empty, true);

                    KeyChar key5 = new KeyChar("5", "5", "数字キー",
                        true, "o", string.Empty, true);

                    KeyChar key6 = new KeyChar("6", "6", "数字キー",
                        true, "u", string.Empty, true);

                    KeyChar key7 = new KeyChar("7", "7", "数字キー",
                        true, "a", string.Empty, true);

                    // A template with empty strings still overwrites. Applying it copies those
                    // empty values onto the matching slot and clears whatever an earlier layout
                    // put there.
                    KeyChar key8 = new KeyChar("8", "8", "数字キー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key9 = new KeyChar("9", "9", "数字キー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key10 = new KeyChar("0", "0", "数字キー",
                        true, string.Empty, string.Empty, true);

                    // On a 12-column grid this template finds slot 10. On a 10-column grid it
                    // finds nothing.
                    KeyChar key11 = new KeyChar("-", "-", "数字キー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key12 = new KeyChar("^", "^", "数字キー",
                        true, string.Empty, string.Empty, true);

                    // Each SetKeyChar call scans the whole array, so these twelve calls on a
                    // 50-slot grid make 600 label comparisons. The order of the calls matters only
                    // if two templates share a label, in which case the later one wins.
                    SetKeyChar(key1, keyChars);
                    SetKeyChar(key2, keyChars);
                    SetKeyChar(key3, keyChars);
                    SetKeyChar(key4, keyChars);
                    SetKeyChar(key5, keyChars);
                    SetKeyChar(key6, keyChars);
                    SetKeyChar(key7, keyChars);
                    SetKeyChar(key8, keyChars);
                    SetKeyChar(key9, keyChars);
                    SetKeyChar(key10, keyChars);
                    SetKeyChar(key11, keyChars);
                    // If a call throws, for example because a slot is null, the letter-row
                    // templates are never applied, yet the array is still returned.
                    SetKeyChar(key12, keyChars);
                }

                /*ベースキー*/
                {
                    // From here the templates pass false fourth and a lower-case letter eighth,
                    // with the capital second. The number-row templates pass true fourth and leave
                    // out those later arguments.
                    KeyChar key13 = new KeyChar("q", "Й", "ベースキー",
                        false, "j", string.Empty, true, "й", "ベースキー", "", "");

                    KeyChar key14 = new KeyChar("w", "Ц", "ベースキー",
                        false, "t͡s", string.Empty, true, "ц", "ベースキー", "", "");

                    KeyChar key15 = new KeyChar("e", "У", "ベースキー",
                        false, "u", string.Empty, true, "у", "ベースキー", "", "");

                    KeyChar key16 = new KeyChar("r", "К", "ベースキー",
                        false, "k", string.Empty, true, "к", "ベースキー", "", "");

                    KeyChar key17 = new KeyChar("t", "Е", "ベースキー",
                        false, "je", string.Empty, true, "е", "ベースキー", "", "");

                    KeyChar key18 = new KeyChar("y", "Н", "ベースキー",
                        false, "n", string.Empty, true, "н", "ベースキー", "", "");

                    KeyChar key19 = new KeyChar("u", "Г", "ベースキー",
                        false, "ɡ", string.Empty, true, "г", "ベースキー", "", "");

                    KeyChar key20 = new KeyChar("i", "Ш", "ベースキー",
                        false, "ʂ", string.Empty, true, "ш", "ベースキー", "", "");

                    KeyChar key21 = new KeyChar("o", "Щ", "ベースキー",
                        false, "ɕɕ", string.Empty, true, "щ", "ベースキー", "", "");

                    KeyChar key22 = new KeyChar("p", "З", "ベースキー",
                        false, "z", string.Empty, true, "з", "ベースキー", "", "");

                    KeyChar key23 = new KeyChar("@", "Х", "ベースキー",
                        false, "x", string.Empty, true, "х", "ベースキー", "", "");

                    // The "[" template follows the combining-mark pattern: false in the seventh
                    // position and the bare modifier as the tenth argument, like key 1.
                    KeyChar key24 = new KeyChar("[", "Ъ", "ベースキー",
                        false, "◌ʲ", string.Empty, false, "ъ", "ベースキー", "ʲ", "");

                    // Twelve q-row templates, one call each. On a 10-column grid the "@" and "["
                    // calls match nothing.
                    SetKeyChar(key13, keyChars);
                    SetKeyChar(key14, keyChars);
                    SetKeyChar(key15, keyChars);
                    SetKeyChar(key16, keyChars);
                    SetKeyChar(key17, keyChars);
                    SetKeyChar(key18, keyChars);
                    SetKeyChar(key19, keyChars);
                    SetKeyChar(key20, keyChars);
                    SetKeyChar(key21, keyChars);
                    SetKeyChar(key22, keyChars);
                    SetKeyChar(key23, keyChars);
                    SetKeyChar(key24, keyChars);

                    KeyChar key25 = new KeyChar("a", "Ф", "ベースキー",
                        false, "f", string.Empty, true, "ф", "ベースキー", "", "");

                    KeyChar key26 = new KeyChar("s", "Ы", "ベースキー",
                        false, "ɨ", string.Empty, true, "ы", "ベースキー", "", "");

                    KeyChar key27 = new KeyChar("d", "В", "ベースキー",
                        false, "v", string.Empty, true, "в", "ベースキー", "", "");

                    KeyChar key28 = new KeyChar("f", "А", "ベースキー",
                        false, "a", string.Empty, true, "а", "ベースキー", "", "");

                    KeyChar key29 = new KeyChar("g", "П", "ベースキー",
                        false, "p", string.Empty, true, "п", "ベースキー", "", "");

                    // The "h" template is built with the nine-argument form and stops after the
                    // category string, unlike its neighbours, which pass two more empty strings.
                    KeyChar key30 = new KeyChar("h", "Р", "ベースキー",
                        false, "ɚ", string.Empty, true, "р", "ベースキー");

                    KeyChar key31 = new KeyChar("j", "О", "ベースキー",
                        false, "o", string.Empty, true, "о", "ベースキー", "", "");

                    KeyChar key32 = new KeyChar("k", "Л", "ベースキー",
                        false, "l", string.Empty, true, "л", "ベースキー", "", "");

                    KeyChar key33 = new KeyChar("l", "Д", "ベースキー",
                        false, "d", string.Empty, true, "д", "ベースキー", "", "");

                    KeyChar key34 = new KeyChar(";", "Ж", "ベースキー",
                        false, "ʐ", string.Empty, true, "ж", "ベースキー", "", "");

                    KeyChar key35 = new KeyChar(":", "Э", "ベースキー",
                        false, "e", string.Empty, true, "э", "ベースキー", "", "");

                    // The "]" template keeps "]" as its second argument with true fourth and empty
                    // strings, so applying it writes plain values onto that slot instead of a
                    // Cyrillic letter.
                    KeyChar key36 = new KeyChar("]", "]", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    // The home-row batch. ";", ":" and "]" exist only on 12-column grids, so three
                    // of these twelve calls change nothing on a 10-column grid.
                    SetKeyChar(key25, keyChars);
                    SetKeyChar(key26, keyChars);
                    SetKeyChar(key27, keyChars);
                    SetKeyChar(key28, keyChars);
                    SetKeyChar(key29, keyChars);
                    SetKeyChar(key30, keyChars);
                    SetKeyChar(key31, keyChars);
                    SetKeyChar(key32, keyChars);
                    SetKeyChar(key33, keyChars);
                    SetKeyChar(key34, keyChars);
                    SetKeyChar(key35, keyChars);
                    SetKeyChar(key36, keyChars);

                    KeyChar key37 = new KeyChar("z", "Я", "ベースキー",
                        false, "ja", string.Empty, true, "я", "ベースキー", "", "");

                    KeyChar key38 = new KeyChar("x", "Ч", "ベースキー",
                        false, "t͡ɕ", string.Empty, true, "ч", "ベースキー", "", "");

                    KeyChar key39 = new KeyChar("c", "С", "ベースキー",
                        false, "s", string.Empty, true, "с", "ベースキー", "", "");

                    KeyChar key40 = new KeyChar("v", "М", "ベースキー",
                        false, "m", string.Empty, true, "м", "ベースキー", "", "");

                    KeyChar key41 = new KeyChar("b", "И", "ベースキー",
                        false, "i", string.Empty, true, "и", "ベースキー", "", "");

                    KeyChar key42 = new KeyChar("n", "Т", "ベースキー",
                        false, "t", string.Empty, true, "т", "ベースキー", "", "");

                    // The "m" template has an empty fifth argument. It is still applied, so the m
                    // slot gets an empty string in the field that argument feeds.
                    KeyChar key43 = new KeyChar("m", "Ь", "ベースキー",
                        false, string.Empty, string.Empty, true, "ь", "ベースキー", "", "");

                    KeyChar key44 = new KeyChar(",", "Б", "ベースキー",
                        false, "b", string.Empty, true, "б", "ベースキー", "", "");

                    KeyChar key45 = new KeyChar(".", "Ю", "ベースキー",
                        false, "ju", string.Empty, true, "ю", "ベースキー", "", "");

                    // "/" is the last template. "_" gets none, so on a 12-column grid slot 46
                    // keeps whatever it had before this layout.
                    KeyChar key46 = new KeyChar("/", "Ё", "ベースキー",
                        false, "jo", string.Empty, true, "ё", "ベースキー", "", "");

                    // Ten z-row calls, which finish the layout. None of them target the extra rows
                    // of the _plus grids.
                    SetKeyChar(key37, keyChars);
                    SetKeyChar(key38, keyChars);
                    SetKeyChar(key39, keyChars);
                    SetKeyChar(key40, keyChars);
                    SetKeyChar(key41, keyChars);
                    SetKeyChar(key42, keyChars);
                    SetKeyChar(key43, keyChars);
                    SetKeyChar(key44, keyChars);
                    SetKeyChar(key45, keyChars);
                    SetKeyChar(key46, keyChars);
                }
            }
            catch (Exception ex)
            {
                // Unlike the grid builders, this catch does not return null. Execution falls
                // through, and the partly updated array is returned.
                string mes = ex.Message;
            }
            // Returns the argument itself, so the caller's own reference already shows the changes
            // whether or not the return value is used.
            return keyChars;
        }

        /// <summary>
        /// Copies six fields from a template onto every slot of keyChars whose FundamentalKey
        /// equals the template's. All matches are updated, so duplicate labels each receive the
        /// data, and no match leaves the array unchanged. A null array throws, and so does a null
        /// slot or a null template whenever the loop runs.
        /// </summary>
        public static void SetKeyChar(KeyChar key, KeyChar[] keyChars)
        {
            // Scans every slot and does not stop at the first match. On a 100-slot grid each
            // template costs 100 comparisons, whatever it finds.
            for (int i = 0; i < keyChars.Length; i++)
            {
                // The labels are compared with ==, which for string labels is an exact,
                // case-sensitive match, so "Q" would not find "q". Two null labels compare equal,
                // so a template whose label is null would match every slot whose label is also
                // null.
                if (key.FundamentalKey == keyChars[i].FundamentalKey)
                {
                    // Only these six assignments happen. The slot keeps its own FundamentalKey and
                    // every member not assigned here, so a layout does not change which label a
                    // slot answers to.
                    keyChars[i].SurfaceString = key.SurfaceString;
                    keyChars[i].SurfaceStringComment = key.SurfaceStringComment;
                    keyChars[i].KeyFunction = key.KeyFunction;
                    keyChars[i].OutputString = key.OutputString;
                    keyChars[i].OutputStringComment = key.OutputStringComment;
                    // Visibility is copied like the strings, so the last layout applied to a label
                    // decides that slot's value.
                    keyChars[i].Visibility = key.Visibility;
                }
            }
        }


        public static void Create_RussianIPA(KeyChar[] baseKeys)
        {
        }

        /// <summary>
        /// Applies a Spanish layout with the same template-and-SetKeyChar scheme as
        /// Create_RussianKey. Letter templates keep the Latin letter second and add an IPA symbol.
        /// "@", ";" and "]" get "ñ", "Ñ" and "Ç", and "-" and "^" get the Spanish question and
        /// exclamation marks. Only ":" uses the long form with bare combining marks. Returns null
        /// for null or empty input, and otherwise the same array.
        /// </summary>
        public static KeyChar[] Create_SpanishKey(KeyChar[] keyChars)
        {
            try
            {
                // A null array returns null, and no template is built.
                if (keyChars == null) { return null; }
                // An empty array also returns null, although the loop in SetKeyChar would simply
                // do nothing on it.
                if (keyChars.Length == 0) { return null; }

                /*数字キー*/
                {
                    // Only keys 1 and 2 carry a symbol in the number row. The templates for 3 to 7
                    // pass an empty string, which, once applied, overwrites whatever those slots
                    // had.
                    KeyChar key1 = new KeyChar("1", "1", "数字キー",
                        true, "ʃ", string.Empty, true);

                    KeyChar key2 = new KeyChar("2", "2", "数字キー",
                        true, "ʑ", string.Empty, true);

                    KeyChar key3 = new KeyChar("3", "3", "数字キー",
                        true, "", string.Empty, true);

                    KeyChar key4 = new KeyChar("4", "4", "数字キー",
                        true, "", string.Empty, true);

                    KeyChar key5 = new KeyChar("5", "5", "数字キー",
                        true, "", string.Empty, true);

                    KeyChar key6 = new KeyChar("6", "6", "数字キー",
                        true, "", string.Empty, true);

                    KeyChar key7 = new KeyChar("7", "7", "数字キー",
                        true, "", string.Empty, true);

                    KeyChar key8 = new KeyChar("8", "8", "数字キー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key9 = new KeyChar("9", "9", "数字キー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key10 = new KeyChar("0", "0", "数字キー",
                        true, string.Empty, string.Empty, true);

                    // The "-" and "^" templates find no slot on a 10-column grid, so these marks
                    // appear only on 12-column grids.
                    KeyChar key11 = new KeyChar("-", "?", "数字キー",
                        true, "!", string.Empty, true);

                    KeyChar key12 = new KeyChar("^", "¡", "数字キー",
                        true, "¿", string.Empty, true);

                    // Twelve calls for the number row. Each one scans the full array whether or
                    // not it matches.
                    SetKeyChar(key1, keyChars);
                    SetKeyChar(key2, keyChars);
                    SetKeyChar(key3, keyChars);
                    SetKeyChar(key4, keyChars);
                    SetKeyChar(key5, keyChars);
                    SetKeyChar(key6, keyChars);
                    SetKeyChar(key7, keyChars);
                    SetKeyChar(key8, keyChars);
                    SetKeyChar(key9, keyChars);
                    SetKeyChar(key10, keyChars);
                    SetKeyChar(key11, keyChars);
                    SetKeyChar(key12, keyChars);
                }

                /*ベースキー*/
                {
                    // In the q row the letter is repeated second, and most templates leave the
                    // fifth argument empty.
                    KeyChar key13 = new KeyChar("q", "q", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key14 = new KeyChar("w", "w", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key15 = new KeyChar("e", "e", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key16 = new KeyChar("r", "r", "ベースキー",
                        true, "ɾ", string.Empty, true);

                    KeyChar key17 = new KeyChar("t", "t", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key18 = new KeyChar("y", "y", "ベースキー",
                        true, "ʝ", string.Empty, true);

                    KeyChar key19 = new KeyChar("u", "u", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key20 = new KeyChar("i", "i", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key21 = new KeyChar("o", "o", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key22 = new KeyChar("p", "p", "ベースキー",
                        true, "", string.Empty, true);

                    // ñ and its IPA sit on "@", a label that only the 12-column grids have.
                    KeyChar key23 = new KeyChar("@", "ñ", "ベースキー",
                        true, "ɲ", string.Empty, true);

                    KeyChar key24 = new KeyChar("[", "[", "ベースキー",
                        true, "", string.Empty, true);

                    // The q-row batch. On a 10-column grid the "@" and "[" calls change nothing.
                    SetKeyChar(key13, keyChars);
                    SetKeyChar(key14, keyChars);
                    SetKeyChar(key15, keyChars);
                    SetKeyChar(key16, keyChars);
                    SetKeyChar(key17, keyChars);
                    SetKeyChar(key18, keyChars);
                    SetKeyChar(key19, keyChars);
                    SetKeyChar(key20, keyChars);
                    SetKeyChar(key21, keyChars);
                    SetKeyChar(key22, keyChars);
                    SetKeyChar(key23, keyChars);
                    SetKeyChar(key24, keyChars);

                    // Home-row templates give IPA only for "d", "g" and "l" in the fifth position.
                    // The rest clear it with empty strings.
                    KeyChar key25 = new KeyChar("a", "a", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key26 = new KeyChar("s", "s", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key27 = new KeyChar("d", "d", "ベースキー",
                        true, "ð", string.Empty, true);

                    KeyChar key28 = new KeyChar("f", "f", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key29 = new KeyChar("g", "g", "ベースキー",
                        true, "ɣ", string.Empty, true);

                    KeyChar key30 = new KeyChar("h", "h", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key31 = new KeyChar("j", "j", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key32 = new KeyChar("k", "k", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key33 = new KeyChar("l", "l", "ベースキー",
                        true, "ʎ", string.Empty, true);

                    // The ";" template repeats the nasal symbol given on "@", with the capital as
                    // its second argument.
                    KeyChar key34 = new KeyChar(";", "Ñ", "ベースキー",
                        true, "ɲ", string.Empty, true);

                    // The ":" template passes false fourth and the bare acute and diaeresis as its
                    // eighth and tenth arguments, the same long form the grid builders use for
                    // combining marks. Its second argument shows the acute on a dotted circle.
                    KeyChar key35 = new KeyChar(":", "◌́", "ベースキー",
                        false, "◌̈",string.Empty,true,"́",string.Empty,"̈",string.Empty);

                    KeyChar key36 = new KeyChar("]", "Ç", "ベースキー",
                        true, "ç", string.Empty, true);

                    // Twelve home-row calls. ":" and "]" exist only on 12-column grids.
                    SetKeyChar(key25, keyChars);
                    SetKeyChar(key26, keyChars);
                    SetKeyChar(key27, keyChars);
                    SetKeyChar(key28, keyChars);
                    SetKeyChar(key29, keyChars);
                    SetKeyChar(key30, keyChars);
                    SetKeyChar(key31, keyChars);
                    SetKeyChar(key32, keyChars);
                    SetKeyChar(key33, keyChars);
                    SetKeyChar(key34, keyChars);
                    SetKeyChar(key35, keyChars);
                    SetKeyChar(key36, keyChars);

                    // The z row carries its IPA in the fifth position. "m" passes string.Empty
                    // there, which has the same value as "".
                    KeyChar key37 = new KeyChar("z", "z", "ベースキー",
                        true, "θ", string.Empty, true);

                    KeyChar key38 = new KeyChar("x", "x", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key39 = new KeyChar("c", "c", "ベースキー",
                        true, "k", string.Empty, true);

                    // Several templates pair a key with a different letter, such as "v" with "b"
                    // or "c" with "k". These are only the strings stored, and they do not change
                    // which label the template targets.
                    KeyChar key40 = new KeyChar("v", "v", "ベースキー",
                        true, "b", string.Empty, true);

                    KeyChar key41 = new KeyChar("b", "b", "ベースキー",
                        true, "β", string.Empty, true);

                    KeyChar key42 = new KeyChar("n", "n", "ベースキー",
                        true, "ŋ", string.Empty, true);

                    KeyChar key43 = new KeyChar("m", "m", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key44 = new KeyChar(",", ",", "ベースキー",
                        true, "tʃ", string.Empty, true);

                    KeyChar key45 = new KeyChar(".", ".", "ベースキー",
                        true, "ʝ", string.Empty, true);

                    KeyChar key46 = new KeyChar("/", "/", "ベースキー",
                        true, "ʑ", string.Empty, true);

                    // The last batch. "_" and the extra-row labels get no Spanish template.
                    SetKeyChar(key37, keyChars);
                    SetKeyChar(key38, keyChars);
                    SetKeyChar(key39, keyChars);
                    SetKeyChar(key40, keyChars);
                    SetKeyChar(key41, keyChars);
                    SetKeyChar(key42, keyChars);
                    SetKeyChar(key43, keyChars);
                    SetKeyChar(key44, keyChars);
                    SetKeyChar(key45, keyChars);
                    SetKeyChar(key46, keyChars);
                }
            }
            catch (Exception ex)
            {
                // A failure stops the remaining calls, but the partly updated array is still
                // returned below.
                string mes = ex.Message;
            }
            // Returns the argument itself, or null only from the two input checks.
            return keyChars;
        }

        /// <summary>
        /// 通常(単キー)
        /// </summary>
        /// <param name="keyChars"></param>
        /// <returns></returns>
        public static KeyChar[] Create_NormalKey(KeyChar[] keyChars)
        {
            // Resets the 46 standard labels to plain keys. Each template repeats its label second
            // and passes empty strings and true elsewhere, so applying it writes empty strings
            // over the fields an earlier layout set on those labels. "_", "sft2" and the extra-row
            // labels are not reset.
            try
            {
                // Null input gives null before any template is built.
                if (keyChars == null) { return null; }
                // An empty array gives null as well.
                if (keyChars.Length == 0) { return null; }

                /*数字キー*/
                {
                    // Digit templates carry only the digit. The fifth argument is an empty string.
                    KeyChar key1 = new KeyChar("1", "1", "数字キー",
                        true, "", string.Empty, true);

                    KeyChar key2 = new KeyChar("2", "2", "数字キー",
                        true, "", string.Empty, true);

                    KeyChar key3 = new KeyChar("3", "3", "数字キー",
                        true, "", string.Empty, true);

                    KeyChar key4 = new KeyChar("4", "4", "数字キー",
                        true, "", string.Empty, true);

                    KeyChar key5 = new KeyChar("5", "5", "数字キー",
                        true, "", string.Empty, true);

                    KeyChar key6 = new KeyChar("6", "6", "数字キー",
                        true, "", string.Empty, true);

                    KeyChar key7 = new KeyChar("7", "7", "数字キー",
                        true, "", string.Empty, true);

                    KeyChar key8 = new KeyChar("8", "8", "数字キー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key9 = new KeyChar("9", "9", "数字キー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key10 = new KeyChar("0", "0", "数字キー",
                        true, string.Empty, string.Empty, true);

                    // "-" and "^" are reset only where the grid has those labels, that is on the
                    // 12-column grids.
                    KeyChar key11 = new KeyChar("-", "-", "数字キー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key12 = new KeyChar("^", "^", "数字キー",
                        true, string.Empty, string.Empty, true);

                    // Twelve calls. Each one copies empty display and output strings onto its
                    // matching slot.
                    SetKeyChar(key1, keyChars);
                    SetKeyChar(key2, keyChars);
                    SetKeyChar(key3, keyChars);
                    SetKeyChar(key4, keyChars);
                    SetKeyChar(key5, keyChars);
                    SetKeyChar(key6, keyChars);
                    SetKeyChar(key7, keyChars);
                    SetKeyChar(key8, keyChars);
                    SetKeyChar(key9, keyChars);
                    SetKeyChar(key10, keyChars);
                    SetKeyChar(key11, keyChars);
                    SetKeyChar(key12, keyChars);
                }

                /*ベースキー*/
                {
                    // Letter templates follow the same pattern: the label twice, then empty
                    // strings.
                    KeyChar key13 = new KeyChar("q", "q", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key14 = new KeyChar("w", "w", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key15 = new KeyChar("e", "e", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key16 = new KeyChar("r", "r", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key17 = new KeyChar("t", "t", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key18 = new KeyChar("y", "y", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key19 = new KeyChar("u", "u", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key20 = new KeyChar("i", "i", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key21 = new KeyChar("o", "o", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key22 = new KeyChar("p", "p", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key23 = new KeyChar("@", "@", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key24 = new KeyChar("[", "[", "ベースキー",
                        true, "", string.Empty, true);

                    // The q-row batch, 600 comparisons on a 50-slot grid.
                    SetKeyChar(key13, keyChars);
                    SetKeyChar(key14, keyChars);
                    SetKeyChar(key15, keyChars);
                    SetKeyChar(key16, keyChars);
                    SetKeyChar(key17, keyChars);
                    SetKeyChar(key18, keyChars);
                    SetKeyChar(key19, keyChars);
                    SetKeyChar(key20, keyChars);
                    SetKeyChar(key21, keyChars);
                    SetKeyChar(key22, keyChars);
                    SetKeyChar(key23, keyChars);
                    SetKeyChar(key24, keyChars);

                    // Home-row templates, from "a" to "]".
                    KeyChar key25 = new KeyChar("a", "a", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key26 = new KeyChar("s", "s", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key27 = new KeyChar("d", "d", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key28 = new KeyChar("f", "f", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key29 = new KeyChar("g", "g", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key30 = new KeyChar("h", "h", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key31 = new KeyChar("j", "j", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key32 = new KeyChar("k", "k", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key33 = new KeyChar("l", "l", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key34 = new KeyChar(";", ";", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key35 = new KeyChar(":", ":", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key36 = new KeyChar("]", "]", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    // Twelve calls. ":" and "]" match only on 12-column grids.
                    SetKeyChar(key25, keyChars);
                    SetKeyChar(key26, keyChars);
                    SetKeyChar(key27, keyChars);
                    SetKeyChar(key28, keyChars);
                    SetKeyChar(key29, keyChars);
                    SetKeyChar(key30, keyChars);
                    SetKeyChar(key31, keyChars);
                    SetKeyChar(key32, keyChars);
                    SetKeyChar(key33, keyChars);
                    SetKeyChar(key34, keyChars);
                    SetKeyChar(key35, keyChars);
                    SetKeyChar(key36, keyChars);

                    // z-row templates from "z" to "/", with no "_".
                    KeyChar key37 = new KeyChar("z", "z", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key38 = new KeyChar("x", "x", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key39 = new KeyChar("c", "c", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key40 = new KeyChar("v", "v", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key41 = new KeyChar("b", "b", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key42 = new KeyChar("n", "n", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key43 = new KeyChar("m", "m", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key44 = new KeyChar(",", ",", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key45 = new KeyChar(".", ".", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key46 = new KeyChar("/", "/", "ベースキー",
                        true, "", string.Empty, true);

                    // The last batch. On a 10-column grid all ten calls find a slot.
                    SetKeyChar(key37, keyChars);
                    SetKeyChar(key38, keyChars);
                    SetKeyChar(key39, keyChars);
                    SetKeyChar(key40, keyChars);
                    SetKeyChar(key41, keyChars);
                    SetKeyChar(key42, keyChars);
                    SetKeyChar(key43, keyChars);
                    SetKeyChar(key44, keyChars);
                    SetKeyChar(key45, keyChars);
                    SetKeyChar(key46, keyChars);
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining resets, but the array is still returned.
                string mes = ex.Message;
            }
            // Returns the same array it was given.
            return keyChars;
        }


        /// <summary>
        /// Applies a Bopomofo layout. Each template keeps the key's label second and passes a
        /// Bopomofo symbol fifth, with a trailing comment giving its code point. Keys 3, 4, 6 and 7
        /// carry tone marks as combining characters in the long form, and "@", "[", ":" and "]"
        /// show superscript tone numbers. The third argument is empty for most templates. Returns
        /// null for null or empty input, and otherwise the same array.
        /// </summary>
        public static KeyChar[] Create_BopomofoKey(KeyChar[] keyChars)
        {
            try
            {
                // Null input gives null before any template is built.
                if (keyChars == null) { return null; }
                // An empty array also gives null.
                if (keyChars.Length == 0) { return null; }

                /*数字キー*/
                {
                    // The third argument is string.Empty here, where the Russian and Spanish
                    // templates put "数字キー".
                    KeyChar key1 = new KeyChar("1", "1", string.Empty,
                        true, "ㄅ", "", true);//Unicode:03105

                    KeyChar key2 = new KeyChar("2", "2", string.Empty,
                        true, "ㄉ", "", true); //Unicode:03109

                    // Tone-mark templates pass false seventh and the bare combining mark tenth,
                    // the pattern used across the file for marks that attach to the character
                    // before them.
                    KeyChar key3 = new KeyChar("3", "3", string.Empty,
                        true, "◌̌", "", false, string.Empty, string.Empty, "̌");  //Unicode:030C

                    KeyChar key4 = new KeyChar("4", "4", string.Empty,
                        true, "◌̀", "", false, string.Empty, string.Empty, "̀");  //Unicode:0300

                    KeyChar key5 = new KeyChar("5", "5", string.Empty,
                        true, "ㄓ", "", true); //Unicode:3113

                    KeyChar key6 = new KeyChar("6", "6", string.Empty,
                       true, "◌́", "", false, string.Empty, string.Empty, "́");//Unicode:0301

                    KeyChar key7 = new KeyChar("7", "7", string.Empty,
                        true, "◌̄", "", false, string.Empty, string.Empty, "̄"); //Unicode:0304

                    KeyChar key8 = new KeyChar("8", "8", string.Empty,
                        true, "ㄚ", "", true); //Unicode:311A

                    KeyChar key9 = new KeyChar("9", "9", string.Empty,
                        true, "ㄞ", "", true); //Unicode: 311E

                    // From "0" on, "数字キー" moves to the sixth position while the third stays empty.
                    // The text is only stored and plays no part in matching.
                    KeyChar key10 = new KeyChar("0", "0", string.Empty,
                        true, "ㄢ", "数字キー", true); //Unicode:3122

                    KeyChar key11 = new KeyChar("-", "-", string.Empty,
                        true, "ㄦ", "数字キー", true); //Unicode:3126

                    KeyChar key12 = new KeyChar("^", "^", string.Empty,
                        true, "一", "数字キー", true);

                    // Twelve calls for the number row. "-" and "^" match only on 12-column grids.
                    SetKeyChar(key1, keyChars);
                    SetKeyChar(key2, keyChars);
                    SetKeyChar(key3, keyChars);
                    SetKeyChar(key4, keyChars);
                    SetKeyChar(key5, keyChars);
                    SetKeyChar(key6, keyChars);
                    SetKeyChar(key7, keyChars);
                    SetKeyChar(key8, keyChars);
                    SetKeyChar(key9, keyChars);
                    SetKeyChar(key10, keyChars);
                    SetKeyChar(key11, keyChars);
                    SetKeyChar(key12, keyChars);
                }

                /*ベースキー*/
                {
                    // Letter templates pass "ベースキー" sixth, not third, and some leave the sixth
                    // argument empty as well.
                    KeyChar key13 = new KeyChar("q", "q", string.Empty,
                        true, "ㄆ", "ベースキー", true); //Unicode:3106

                    KeyChar key14 = new KeyChar("w", "w", string.Empty,
                        true, "ㄊ", "ベースキー", true); //Unicode:310A

                    KeyChar key15 = new KeyChar("e", "e", string.Empty,
                        true, "ㄍ", "ベースキー", true); //Unicode:310D

                    KeyChar key16 = new KeyChar("r", "r", string.Empty,
                        true, "ㄐ", "ベースキー", true); //Unicode:3110

                    KeyChar key17 = new KeyChar("t", "t", string.Empty,
                        true, "ㄔ", "ベースキー", true);//Unicode:3114

                    KeyChar key18 = new KeyChar("y", "y", string.Empty,
                        true, "ㄗ", "ベースキー", true); //Unicode:3117

                    KeyChar key19 = new KeyChar("u", "u", string.Empty,
                        true, "ㄧ", "", true); //Unicode:3127

                    KeyChar key20 = new KeyChar("i", "i", string.Empty,
                        true, "ㄛ", "", true); //Unicode:311B

                    KeyChar key21 = new KeyChar("o", "o", string.Empty,
                        true, "ㄟ", "", true); //Unicode:311F

                    KeyChar key22 = new KeyChar("p", "p", string.Empty,
                        true, "ㄣ", "ベースキー", true); //Unicode:3123

                    // "@" and "[" put a dotted-circle superscript second and the bare superscript
                    // digit eighth. Unlike keys 3 and 4, they pass true seventh.
                    KeyChar key23 = new KeyChar("@", "◌¹", "ベースキー",
                        false, "", string.Empty,true, "¹", "ベースキー"); //Unicode:00B9

                    KeyChar key24 = new KeyChar("[", "◌²", "ベースキー",
                        false, "", string.Empty, true, "²", "ベースキー"); //Unicode:00B2

                    // The q-row batch. The two superscript keys exist only on 12-column grids.
                    SetKeyChar(key13, keyChars);
                    SetKeyChar(key14, keyChars);
                    SetKeyChar(key15, keyChars);
                    SetKeyChar(key16, keyChars);
                    SetKeyChar(key17, keyChars);
                    SetKeyChar(key18, keyChars);
                    SetKeyChar(key19, keyChars);
                    SetKeyChar(key20, keyChars);
                    SetKeyChar(key21, keyChars);
                    SetKeyChar(key22, keyChars);
                    SetKeyChar(key23, keyChars);
                    SetKeyChar(key24, keyChars);

                    // Home-row templates from "a" to "]", with the Bopomofo symbol fifth.
                    KeyChar key25 = new KeyChar("a", "a", string.Empty,
                        true, "ㄇ", "ベースキー", true);//Unicode:3107

                    KeyChar key26 = new KeyChar("s", "s", string.Empty,
                        true, "ㄋ", "ベースキー", true);//Unicode:310B

                    KeyChar key27 = new KeyChar("d", "d", string.Empty,
                        true, "ㄎ", "ベースキー", true);//Unicode:310E

                    KeyChar key28 = new KeyChar("f", "f", string.Empty,
                        true, "ㄑ", "ベースキー", true);//Unicode:3111

                    KeyChar key29 = new KeyChar("g", "g", string.Empty,
                        true, "ㄕ", "ベースキー", true);//Unicode:3115

                    KeyChar key30 = new KeyChar("h", "h", string.Empty,
                        true, "ㄘ", "ベースキー", true);//Unicode:3118

                    KeyChar key31 = new KeyChar("j", "j", string.Empty,
                        true, "ㄨ", "", true); //Unicode:3128

                    KeyChar key32 = new KeyChar("k", "k", string.Empty,
                        true, "ㄜ", "", true);//Unicode:311C

                    KeyChar key33 = new KeyChar("l", "l", string.Empty,
                        true, "ㄠ", "", true); //Unicode:3120

                    // The ";" template is the only one in its row that passes false as the seventh
                    // argument.
                    KeyChar key34 = new KeyChar(";", ";", string.Empty,
                        true, "ㄤ", "ベースキー", false); //Unicode:3124

                    // ":" and "]" carry superscript three and four, so the four tone numbers land
                    // on "@", "[", ":" and "]", all labels that only a 12-column grid has.
                    KeyChar key35 = new KeyChar(":", "◌³", "ベースキー",
                        false, "", string.Empty, true, "³", string.Empty, ""); //Unicode:00B3

                    KeyChar key36 = new KeyChar("]", "◌⁴", "ベースキー",
                        false, string.Empty, string.Empty, true, "⁴", string.Empty, ""); //Unicode:2074

                    // Twelve home-row calls. Four of them have no slot on a 10-column grid.
                    SetKeyChar(key25, keyChars);
                    SetKeyChar(key26, keyChars);
                    SetKeyChar(key27, keyChars);
                    SetKeyChar(key28, keyChars);
                    SetKeyChar(key29, keyChars);
                    SetKeyChar(key30, keyChars);
                    SetKeyChar(key31, keyChars);
                    SetKeyChar(key32, keyChars);
                    SetKeyChar(key33, keyChars);
                    SetKeyChar(key34, keyChars);
                    SetKeyChar(key35, keyChars);
                    SetKeyChar(key36, keyChars);

                    // z-row templates from "z" to "/", each with one Bopomofo symbol fifth.
                    KeyChar key37 = new KeyChar("z", "z", string.Empty,
                        true, "ㄈ", "ベースキー", true); //Unicode:3108

                    KeyChar key38 = new KeyChar("x", "x", string.Empty,
                        true, "ㄌ", "ベースキー", true); //Unicode:310C

                    KeyChar key39 = new KeyChar("c", "c", string.Empty,
                        true, "ㄏ", "ベースキー", true); //Unicode:310F

                    KeyChar key40 = new KeyChar("v", "v", string.Empty,
                        true, "ㄒ", "ベースキー", true);//Unicode:3112

                    KeyChar key41 = new KeyChar("b", "b", string.Empty,
                        true, "ㄖ", "ベースキー", true);//Unicode:3116

                    KeyChar key42 = new KeyChar("n", "n", string.Empty,
                        true, "ㄙ", "ベースキー", true); //Unicode:3119

                    KeyChar key43 = new KeyChar("m", "m", string.Empty,
                        true, "ㄩ", "ベースキー", true); //Unicode:3129

                    KeyChar key44 = new KeyChar(",", ",", string.Empty,
                        true, "ㄝ", "", true);//Unicode:311D

                    KeyChar key45 = new KeyChar(".", ".", string.Empty,
                        true, "ㄡ", "", true);//Unicode:3121

                    KeyChar key46 = new KeyChar("/", "/", string.Empty,
                        true, "ㄥ", "ベースキー", true);//Unicode:3125

                    // The last batch. "_" receives nothing from this layout.
                    SetKeyChar(key37, keyChars);
                    SetKeyChar(key38, keyChars);
                    SetKeyChar(key39, keyChars);
                    SetKeyChar(key40, keyChars);
                    SetKeyChar(key41, keyChars);
                    SetKeyChar(key42, keyChars);
                    SetKeyChar(key43, keyChars);
                    SetKeyChar(key44, keyChars);
                    SetKeyChar(key45, keyChars);
                    SetKeyChar(key46, keyChars);
                }
            }
            catch (Exception ex)
            {
                // A failure leaves later templates unapplied, but the array is returned anyway.
                string mes = ex.Message;
            }
            // Returns the argument itself.
            return keyChars;
        }

        /// <summary>
        /// ボポモフォピン音
        /// </summary>
        /// <param name="keyChars"></param>
        /// <returns></returns>
        public static KeyChar[] Create_BopomofoPinyinKey(KeyChar[] keyChars)
        {
            // Uses the same key assignment as Create_BopomofoKey, but each template moves the
            // Bopomofo symbol second and puts its pinyin spelling fifth; for example, the "1"
            // template pairs "ㄅ" with "b". Keys 3 and 4 pass false fourth and true seventh, with
            // the bare mark eighth, while keys 6 and 7 pass true fourth.
            try
            {
                // Null input gives null.
                if (keyChars == null) { return null; }
                // An empty array gives null.
                if (keyChars.Length == 0) { return null; }

                /*数字キー*/
                {
                    // The third argument is an empty string here rather than a category.
                    KeyChar key1 = new KeyChar("1", "ㄅ", "",
                      true, "b", string.Empty, true);//Unicode:03105

                    KeyChar key2 = new KeyChar("2", "ㄉ", "",
                        true, "d", string.Empty, true); //Unicode:03109

                    // The eight-argument form: the bare caron eighth, with no tenth argument as
                    // Create_BopomofoKey has.
                    KeyChar key3 = new KeyChar("3", "◌̌", "",
                        false, "", string.Empty, true, "̌");  //Unicode:030C

                    KeyChar key4 = new KeyChar("4", "◌̀", "",
                        false, "", string.Empty, true, "̀");  //Unicode:0300

                    KeyChar key5 = new KeyChar("5", "ㄓ", "",
                        true, "zh", string.Empty, true); //Unicode:3113

                    // Key 6 passes true fourth where keys 3 and 4 pass false, although all three
                    // carry a bare combining mark eighth.
                    KeyChar key6 = new KeyChar("6", "◌́", "",
                       true, "", string.Empty, true, "́");//Unicode:0301

                    KeyChar key7 = new KeyChar("7", "◌̄", "",
                        true, "", string.Empty, true, "̄"); //Unicode:0304

                    KeyChar key8 = new KeyChar("8", "ㄚ", "",
                        true, "a", string.Empty, true); //Unicode:311A

                    KeyChar key9 = new KeyChar("9", "ㄞ", "",
                        true, "ai", string.Empty, true); //Unicode: 311E

                    KeyChar key10 = new KeyChar("0", "ㄢ", "",
                        true, "an", string.Empty, true); //Unicode:3122

                    // The "-" template pairs its symbol with "ɚ" rather than a pinyin spelling.
                    KeyChar key11 = new KeyChar("-", "ㄦ", "",
                        true, "ɚ", string.Empty, true); //Unicode:3126

                    KeyChar key12 = new KeyChar("^", "一", "",
                        true, string.Empty, string.Empty, true);

                    // Twelve calls. "-" and "^" exist only on 12-column grids.
                    SetKeyChar(key1, keyChars);
                    SetKeyChar(key2, keyChars);
                    SetKeyChar(key3, keyChars);
                    SetKeyChar(key4, keyChars);
                    SetKeyChar(key5, keyChars);
                    SetKeyChar(key6, keyChars);
                    SetKeyChar(key7, keyChars);
                    SetKeyChar(key8, keyChars);
                    SetKeyChar(key9, keyChars);
                    SetKeyChar(key10, keyChars);
                    SetKeyChar(key11, keyChars);
                    SetKeyChar(key12, keyChars);
                }

                /*ベースキー*/
                {
                    // q-row templates pair each Bopomofo symbol with its pinyin, such as "ㄆ" with
                    // "p".
                    KeyChar key13 = new KeyChar("q", "ㄆ", "",
                        true, "p", string.Empty, true); //Unicode:3106

                    KeyChar key14 = new KeyChar("w", "ㄊ", "",
                        true, "t", string.Empty, true); //Unicode:310A

                    KeyChar key15 = new KeyChar("e", "ㄍ", "",
                        true, "g", string.Empty, true); //Unicode:310D

                    KeyChar key16 = new KeyChar("r", "ㄐ", "",
                        true, "j", string.Empty, true); //Unicode:3110

                    KeyChar key17 = new KeyChar("t", "ㄔ", "",
                        true, "ch", string.Empty, true);//Unicode:3114

                    KeyChar key18 = new KeyChar("y", "ㄗ", "",
                        true, "z", string.Empty, true); //Unicode:3117

                    KeyChar key19 = new KeyChar("u", "ㄧ", "",
                        true, "i", string.Empty, true); //Unicode:3127

                    KeyChar key20 = new KeyChar("i", "ㄛ", "",
                        true, "o", string.Empty, true); //Unicode:311B

                    KeyChar key21 = new KeyChar("o", "ㄟ", "",
                        true, "ei", string.Empty, true); //Unicode:311F

                    KeyChar key22 = new KeyChar("p", "ㄣ", "",
                        true, "en", string.Empty, true); //Unicode:3123

                    // "@" and "[" keep the superscript pattern of Create_BopomofoKey: false
                    // fourth, true seventh, bare digit eighth.
                    KeyChar key23 = new KeyChar("@", "◌¹", "",
                        false, "", string.Empty, true, "¹", "ベースキー"); //Unicode:00B9

                    KeyChar key24 = new KeyChar("[", "◌²", "",
                        false, "", string.Empty, true, "²", "ベースキー"); //Unicode:00B2

                    // The q-row batch, twelve calls.
                    SetKeyChar(key13, keyChars);
                    SetKeyChar(key14, keyChars);
                    SetKeyChar(key15, keyChars);
                    SetKeyChar(key16, keyChars);
                    SetKeyChar(key17, keyChars);
                    SetKeyChar(key18, keyChars);
                    SetKeyChar(key19, keyChars);
                    SetKeyChar(key20, keyChars);
                    SetKeyChar(key21, keyChars);
                    SetKeyChar(key22, keyChars);
                    SetKeyChar(key23, keyChars);
                    SetKeyChar(key24, keyChars);

                    // Home-row pairs, for example "ㄇ" with "m".
                    KeyChar key25 = new KeyChar("a", "ㄇ", "",
                        true, "m", string.Empty, true);//Unicode:3107

                    KeyChar key26 = new KeyChar("s", "ㄋ", "",
                        true, "n", string.Empty, true);//Unicode:310B

                    KeyChar key27 = new KeyChar("d", "ㄎ", "",
                        true, "k", string.Empty, true);//Unicode:310E

                    KeyChar key28 = new KeyChar("f", "ㄑ", "",
                        true, "q", string.Empty, true);//Unicode:3111

                    KeyChar key29 = new KeyChar("g", "ㄕ", "",
                        true, "sh", string.Empty, true);//Unicode:3115

                    KeyChar key30 = new KeyChar("h", "ㄘ", "",
                        true, "c", string.Empty, true);//Unicode:3118

                    KeyChar key31 = new KeyChar("j", "ㄨ", "",
                        true, "u", string.Empty, true); //Unicode:3128

                    KeyChar key32 = new KeyChar("k", "ㄜ", "",
                        true, "e", string.Empty, true);//Unicode:311C

                    KeyChar key33 = new KeyChar("l", "ㄠ", "",
                        true, "ao", string.Empty, true); //Unicode:3120

                    // The ";" template here passes false fourth and true seventh, the reverse of
                    // Create_BopomofoKey's ";" template.
                    KeyChar key34 = new KeyChar(";", "ㄤ", "",
                        false, "ang", string.Empty, true); //Unicode:3124

                    KeyChar key35 = new KeyChar(":", "◌³", "",
                        false, "", string.Empty, true, "³", string.Empty, ""); //Unicode:00B3

                    KeyChar key36 = new KeyChar("]", "◌⁴", "",
                        false, string.Empty, string.Empty, true, "⁴", string.Empty, ""); //Unicode:2074

                    // Twelve home-row calls. ":" and "]" hold the last two superscript numbers.
                    SetKeyChar(key25, keyChars);
                    SetKeyChar(key26, keyChars);
                    SetKeyChar(key27, keyChars);
                    SetKeyChar(key28, keyChars);
                    SetKeyChar(key29, keyChars);
                    SetKeyChar(key30, keyChars);
                    SetKeyChar(key31, keyChars);
                    SetKeyChar(key32, keyChars);
                    SetKeyChar(key33, keyChars);
                    SetKeyChar(key34, keyChars);
                    SetKeyChar(key35, keyChars);
                    SetKeyChar(key36, keyChars);

                    // z-row pairs, from "ㄈ" with "f" to "ㄥ" with "eng".
                    KeyChar key37 = new KeyChar("z", "ㄈ", "",
                        true, "f", string.Empty, true); //Unicode:3108

                    KeyChar key38 = new KeyChar("x", "ㄌ", "",
                        true, "l", string.Empty, true); //Unicode:310C

                    KeyChar key39 = new KeyChar("c", "ㄏ", "",
                        true, "h", string.Empty, true); //Unicode:310F

                    KeyChar key40 = new KeyChar("v", "ㄒ", "",
                        true, "x", string.Empty, true);//Unicode:3112

                    KeyChar key41 = new KeyChar("b", "ㄖ", "",
                        true, "r", string.Empty, true);//Unicode:3116

                    KeyChar key42 = new KeyChar("n", "ㄙ", "",
                        true, "s", string.Empty, true); //Unicode:3119

                    // The "m" and "/" templates carry "ベースキー" third, while the rest of this row
                    // leaves it empty.
                    KeyChar key43 = new KeyChar("m", "ㄩ", "ベースキー",
                        true, "ü", string.Empty, true); //Unicode:3129

                    KeyChar key44 = new KeyChar(",", "ㄝ", "",
                        true, "eh", string.Empty, true);//Unicode:311D

                    KeyChar key45 = new KeyChar(".", "ㄡ", "",
                        true, "ou", string.Empty, true);//Unicode:3121

                    // "/" also passes false fourth, like ";" above.
                    KeyChar key46 = new KeyChar("/", "ㄥ", "ベースキー",
                        false, "eng", string.Empty, true);//Unicode:3125

                    // The last batch, ten calls.
                    SetKeyChar(key37, keyChars);
                    SetKeyChar(key38, keyChars);
                    SetKeyChar(key39, keyChars);
                    SetKeyChar(key40, keyChars);
                    SetKeyChar(key41, keyChars);
                    SetKeyChar(key42, keyChars);
                    SetKeyChar(key43, keyChars);
                    SetKeyChar(key44, keyChars);
                    SetKeyChar(key45, keyChars);
                    SetKeyChar(key46, keyChars);
                }
            }
            catch (Exception ex)
            {
                // Partial application on failure, with the array still returned.
                string mes = ex.Message;
            }
            // Returns the argument itself.
            return keyChars;
        }







        /// <summary>
        /// Applies a layout with the same template scheme, covering ten number keys and ten keys
        /// per letter row: q to p, a to ";", and z to "/". "-", "^", "@", "[", ":", "]" and "_" get
        /// no template, so on a 12-column grid those slots keep earlier data. The q to y templates
        /// carry Hangul letters second, and the templates from "u" onward carry Cyrillic letters,
        /// with lower-case forms eighth.
        /// </summary>
        public static KeyChar[] Create_KoreanKey(KeyChar[] keyChars)
        {
            try
            {
                // Null input gives null.
                if (keyChars == null) { return null; }
                // An empty array gives null.
                if (keyChars.Length == 0) { return null; }

                /*数字キー*/
                {
                    // Key 1 uses the long form, with false seventh and the bare modifier tenth.
                    KeyChar key1 = new KeyChar("1", "1", "数字キー",
                        true, "◌ʲ", string.Empty, false, string.Empty, string.Empty, "ʲ");//"\u02B2"

                    KeyChar key2 = new KeyChar("2", "2", "数字キー",
                        true, "ʲɵ", string.Empty, true);

                    KeyChar key3 = new KeyChar("3", "3", "数字キー",
                        true, "ɲ", string.Empty, true);

                    KeyChar key4 = new KeyChar("4", "4", "数字キー",
                        true, "r", string.Empty, true);

                    KeyChar key5 = new KeyChar("5", "5", "数字キー",
                        true, "o", string.Empty, true);

                    KeyChar key6 = new KeyChar("6", "6", "数字キー",
                        true, "u", string.Empty, true);

                    KeyChar key7 = new KeyChar("7", "7", "数字キー",
                        true, "a", string.Empty, true);

                    KeyChar key8 = new KeyChar("8", "8", "数字キー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key9 = new KeyChar("9", "9", "数字キー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key10 = new KeyChar("0", "0", "数字キー",
                        true, string.Empty, string.Empty, true);

                    // Ten calls, not twelve. This layout leaves "-" and "^" alone, which matches
                    // the 10-column grids.
                    SetKeyChar(key1, keyChars);
                    SetKeyChar(key2, keyChars);
                    SetKeyChar(key3, keyChars);
                    SetKeyChar(key4, keyChars);
                    SetKeyChar(key5, keyChars);
                    SetKeyChar(key6, keyChars);
                    SetKeyChar(key7, keyChars);
                    SetKeyChar(key8, keyChars);
                    SetKeyChar(key9, keyChars);
                    SetKeyChar(key10, keyChars);
                }

                /*ベースキー*/
                {
                    // Some templates pack two symbols into one string, such as "b,p". SetKeyChar
                    // copies the string whole, so any splitting is left to whatever reads it.
                    KeyChar keyq = new KeyChar("q", "ㅂ", "ベースキー",
                        true, "b,p", string.Empty, true);

                    KeyChar keyw = new KeyChar("w", "ㅈ", "ベースキー",
                        true, "ʨ,ʥ", string.Empty, true);

                    // "e" and "r" pass false fourth, where "q", "w", "t" and "y" pass true.
                    KeyChar keye = new KeyChar("e", "ㄷ", "ベースキー",
                        false, "d,t", string.Empty, true);

                    KeyChar keyr = new KeyChar("r", "ㅅ", "ベースキー",
                        false, "k", string.Empty, true);

                    KeyChar keyt = new KeyChar("t", "ㅛ", "ベースキー",
                        true, "jo", string.Empty, true);

                    KeyChar keyy = new KeyChar("y", "ㅕ", "ベースキー",
                        true, "jɔ", string.Empty, true);

                    // From "u" on, the templates use the eleven-argument form, with a lower-case
                    // letter eighth and "ベースキー" ninth.
                    KeyChar keyu = new KeyChar("u", "Г", "ベースキー",
                        false, "ɡ", string.Empty, true, "г", "ベースキー", "", "");

                    KeyChar keyi = new KeyChar("i", "Ш", "ベースキー",
                        false, "ʂ", string.Empty, true, "ш", "ベースキー", "", "");

                    KeyChar keyo = new KeyChar("o", "Щ", "ベースキー",
                        false, "ɕɕ", string.Empty, true, "щ", "ベースキー", "", "");

                    KeyChar keyp = new KeyChar("p", "З", "ベースキー",
                        false, "z", string.Empty, true, "з", "ベースキー", "", "");

                    // Ten q-row calls, "q" to "p".
                    SetKeyChar(keyq, keyChars);
                    SetKeyChar(keyw, keyChars);
                    SetKeyChar(keye, keyChars);
                    SetKeyChar(keyr, keyChars);
                    SetKeyChar(keyt, keyChars);
                    SetKeyChar(keyy, keyChars);
                    SetKeyChar(keyu, keyChars);
                    SetKeyChar(keyi, keyChars);
                    SetKeyChar(keyo, keyChars);
                    SetKeyChar(keyp, keyChars);

                    KeyChar keya = new KeyChar("a", "Ф", "ベースキー",
                        false, "f", string.Empty, true, "ф", "ベースキー", "", "");

                    KeyChar keys = new KeyChar("s", "Ы", "ベースキー",
                        false, "ɨ", string.Empty, true, "ы", "ベースキー", "", "");

                    KeyChar keyd = new KeyChar("d", "В", "ベースキー",
                        false, "v", string.Empty, true, "в", "ベースキー", "", "");

                    KeyChar keyf = new KeyChar("f", "А", "ベースキー",
                        false, "a", string.Empty, true, "а", "ベースキー", "", "");

                    KeyChar keyg = new KeyChar("g", "П", "ベースキー",
                        false, "p", string.Empty, true, "п", "ベースキー", "", "");

                    // The "h" template uses the nine-argument form, without the two trailing empty
                    // strings.
                    KeyChar keyh = new KeyChar("h", "Р", "ベースキー",
                        false, "ɚ", string.Empty, true, "р", "ベースキー");

                    KeyChar keyj = new KeyChar("j", "О", "ベースキー",
                        false, "o", string.Empty, true, "о", "ベースキー", "", "");

                    KeyChar keyk = new KeyChar("k", "Л", "ベースキー",
                        false, "l", string.Empty, true, "л", "ベースキー", "", "");

                    KeyChar keyl = new KeyChar("l", "Д", "ベースキー",
                        false, "d", string.Empty, true, "д", "ベースキー", "", "");

                    KeyChar keysemi = new KeyChar(";", "Ж", "ベースキー",
                        false, "ʐ", string.Empty, true, "ж", "ベースキー", "", "");

                    // Ten home-row calls, from "a" to ";".
                    SetKeyChar(keya, keyChars);
                    SetKeyChar(keys, keyChars);
                    SetKeyChar(keyd, keyChars);
                    SetKeyChar(keyf, keyChars);
                    SetKeyChar(keyg, keyChars);
                    SetKeyChar(keyh, keyChars);
                    SetKeyChar(keyj, keyChars);
                    SetKeyChar(keyk, keyChars);
                    SetKeyChar(keyl, keyChars);
                    SetKeyChar(keysemi, keyChars);

                    // z-row templates from "z" to "/".
                    KeyChar keyz = new KeyChar("z", "Я", "ベースキー",
                        false, "ja", string.Empty, true, "я", "ベースキー", "", "");

                    KeyChar keyx = new KeyChar("x", "Ч", "ベースキー",
                        false, "t͡ɕ", string.Empty, true, "ч", "ベースキー", "", "");

                    KeyChar keyc = new KeyChar("c", "С", "ベースキー",
                        false, "s", string.Empty, true, "с", "ベースキー", "", "");

                    KeyChar keyv = new KeyChar("v", "М", "ベースキー",
                        false, "m", string.Empty, true, "м", "ベースキー", "", "");

                    KeyChar keyb = new KeyChar("b", "И", "ベースキー",
                        false, "i", string.Empty, true, "и", "ベースキー", "", "");

                    KeyChar keyn = new KeyChar("n", "Т", "ベースキー",
                        false, "t", string.Empty, true, "т", "ベースキー", "", "");

                    // The "m" template has an empty fifth argument but is still applied.
                    KeyChar keym = new KeyChar("m", "Ь", "ベースキー",
                        false, string.Empty, string.Empty, true, "ь", "ベースキー", "", "");

                    KeyChar keycomma = new KeyChar(",", "Б", "ベースキー",
                        false, "b", string.Empty, true, "б", "ベースキー", "", "");

                    KeyChar keypoint = new KeyChar(".", "Ю", "ベースキー",
                        false, "ju", string.Empty, true, "ю", "ベースキー", "", "");

                    KeyChar keyschr = new KeyChar("/", "Ё", "ベースキー",
                        false, "jo", string.Empty, true, "ё", "ベースキー", "", "");

                    // The last ten calls. "_" is not touched.
                    SetKeyChar(keyz, keyChars);
                    SetKeyChar(keyx, keyChars);
                    SetKeyChar(keyc, keyChars);
                    SetKeyChar(keyv, keyChars);
                    SetKeyChar(keyb, keyChars);
                    SetKeyChar(keyn, keyChars);
                    SetKeyChar(keym, keyChars);
                    SetKeyChar(keycomma, keyChars);
                    SetKeyChar(keypoint, keyChars);
                    SetKeyChar(keyschr, keyChars);
                }
            }
            catch (Exception ex)
            {
                // A failure stops the remaining calls, and the array is returned partly updated.
                string mes = ex.Message;
            }
            // Returns the argument itself.
            return keyChars;
        }

        /// <summary>
        /// Applies IPA pulmonic consonants across all eight rows of the 100-slot _plus grid: 96
        /// templates for labels from "1" through "sft2_5". Voiceless and voiced pairs share one
        /// template in its second and fifth arguments, such as "p" and "b" on key 1, and many
        /// templates are placeholders with a space or an empty string. On a grid without the _2 to
        /// _5 labels, those templates match nothing and the array is still returned.
        /// </summary>
        public static KeyChar[] Crearte_IpaPulmonic(KeyChar[] keyChars)
        {
            try
            {
                // Null input gives null.
                if (keyChars == null) { return null; }
                // An empty array gives null.
                if (keyChars.Length == 0) { return null; }

                /*数字キー*/
                {
                    // Number-row templates put names such as "Plosive-Bilabial" third and sixth,
                    // and placeholders pass a single space second.
                    KeyChar key1 = new KeyChar("1", "p", "Plosive-Bilabial",
                        true, "b", "Plosive-Bilabial", true);

                    // A space is a real one-character string, not an empty one. Applying this
                    // template copies " " onto the slot, which differs from the "" other layouts
                    // write.
                    KeyChar key2 = new KeyChar("2", " ", "",
                        true, "", string.Empty, true); 

                    KeyChar key3 = new KeyChar("3", " ", "",
                         true, "", string.Empty, true);

                    KeyChar key4 = new KeyChar("4", "t", "Plosive-Alveolar",
                        true, "d", "Plosive-Alveolar", true);

                    KeyChar key5 = new KeyChar("5", " ", "",
                         true, "", string.Empty, true);

                    KeyChar key6 = new KeyChar("6", "ʈ", "Plosive-Retroflex",
                        true, "ɖ", "Plosive-Retroflex", true);

                    KeyChar key7 = new KeyChar("7", "c", "Plosive-Palatal",
                        true, "ɟ", "Plosive-Palatal", true);

                    KeyChar key8 = new KeyChar("8", "k", "Plosive-Velar",
                        true, "ɡ", "Plosive-Velar", true);

                    KeyChar key9 = new KeyChar("9", "q", "Plosive-Uvular",
                        true, "ɢ", "Plosive-Uvular", true);

                    KeyChar key10 = new KeyChar("0", " ", "",
                        true, string.Empty, string.Empty, true);

                    // "-" carries "ʔ" alone, with an empty fifth argument.
                    KeyChar key11 = new KeyChar("-", "ʔ", "Plosive-Glottal",
                        true, string.Empty, string.Empty, true);

                    KeyChar key12 = new KeyChar("^", " ", "",
                        true, string.Empty, string.Empty, true);

                    // Twelve number-row calls.
                    SetKeyChar(key1, keyChars);
                    SetKeyChar(key2, keyChars);
                    SetKeyChar(key3, keyChars);
                    SetKeyChar(key4, keyChars);
                    SetKeyChar(key5, keyChars);
                    SetKeyChar(key6, keyChars);
                    SetKeyChar(key7, keyChars);
                    SetKeyChar(key8, keyChars);
                    SetKeyChar(key9, keyChars);
                    SetKeyChar(key10, keyChars);
                    SetKeyChar(key11, keyChars);
                    SetKeyChar(key12, keyChars);
                }

                /*ベースキー*/
                {
                    // In the q row the second argument is empty, the nasal symbol goes fifth and
                    // its name sixth. "r" is the exception, carrying "n" second and its name
                    // third.
                    KeyChar key13 = new KeyChar("q", "", "ベースキー",
                        true, "m", "Nasal-Bilabial", true);

                    KeyChar key14 = new KeyChar("w", "", "ベースキー",
                        true, "ɱ", "Nasal-Labiodental", true);

                    KeyChar key15 = new KeyChar("e", " ", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key16 = new KeyChar("r", "n", "Nasal-Alveolar",
                        true, "", string.Empty, true);

                    KeyChar key17 = new KeyChar("t", " ", "ベースキー",
                        true, "", string.Empty, true);

                    KeyChar key18 = new KeyChar("y", "", "ベースキー",
                        true, "ɳ", "Nasal-Retroflex", true);

                    KeyChar key19 = new KeyChar("u", "", "ベースキー",
                       true, "ɲ", "Nasal-Palatal", true);

                    KeyChar key20 = new KeyChar("i", "", "ベースキー",
                        true, "ŋ", "Nasal-Velar", true);

                    KeyChar key21 = new KeyChar("o", "", "ベースキー",
                        true, "ɴ", "Nasal-Uvuler", true);

                    KeyChar key22 = new KeyChar("p", "", "ベースキー",
                        true, " ", string.Empty, true);

                    KeyChar key23 = new KeyChar("@", "", "ベースキー",
                        true, " ", string.Empty, true);

                    KeyChar key24 = new KeyChar("[", "", "ベースキー",
                        true, " ", string.Empty, true);

                    // Twelve q-row calls. "@" and "[" hold space placeholders.
                    SetKeyChar(key13, keyChars);
                    SetKeyChar(key14, keyChars);
                    SetKeyChar(key15, keyChars);
                    SetKeyChar(key16, keyChars);
                    SetKeyChar(key17, keyChars);
                    SetKeyChar(key18, keyChars);
                    SetKeyChar(key19, keyChars);
                    SetKeyChar(key20, keyChars);
                    SetKeyChar(key21, keyChars);
                    SetKeyChar(key22, keyChars);
                    SetKeyChar(key23, keyChars);
                    SetKeyChar(key24, keyChars);

                    // Home-row templates put trills and taps only in the fifth position ("ʙ", "r",
                    // "ʀ"), with a space second.
                    KeyChar key25 = new KeyChar("a", " ", "ベースキー",
                        true, "ʙ", string.Empty, true);

                    KeyChar key26 = new KeyChar("s", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key27 = new KeyChar("d", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key28 = new KeyChar("f", " ", "ベースキー",
                        true, "r", string.Empty, true);

                    KeyChar key29 = new KeyChar("g", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key30 = new KeyChar("h", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key31 = new KeyChar("j", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key32 = new KeyChar("k", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key33 = new KeyChar("l", " ", "ベースキー",
                        true, "ʀ", string.Empty, true);

                    KeyChar key34 = new KeyChar(";", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key35 = new KeyChar(":", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key36 = new KeyChar("]", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    // Twelve home-row calls, mostly placeholders.
                    SetKeyChar(key25, keyChars);
                    SetKeyChar(key26, keyChars);
                    SetKeyChar(key27, keyChars);
                    SetKeyChar(key28, keyChars);
                    SetKeyChar(key29, keyChars);
                    SetKeyChar(key30, keyChars);
                    SetKeyChar(key31, keyChars);
                    SetKeyChar(key32, keyChars);
                    SetKeyChar(key33, keyChars);
                    SetKeyChar(key34, keyChars);
                    SetKeyChar(key35, keyChars);
                    SetKeyChar(key36, keyChars);

                    KeyChar key37 = new KeyChar("z", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key38 = new KeyChar("x", " ", "ベースキー",
                        true, "ⱱ", string.Empty, true);

                    KeyChar key39 = new KeyChar("c", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key40 = new KeyChar("v", " ", "ベースキー",
                        true, "ɾ", string.Empty, true);

                    KeyChar key41 = new KeyChar("b", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key42 = new KeyChar("n", " ", "ベースキー",
                        true, "ɽ", string.Empty, true);

                    KeyChar key43 = new KeyChar("m", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key44 = new KeyChar(",", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key45 = new KeyChar(".", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key46 = new KeyChar("/", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    // The "_" and "sft2" templates target labels that exist only on 12-column
                    // grids, and "sft2" only on CreateFundamentalKeys_12_plus's grid.
                    KeyChar key47 = new KeyChar("_", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key48 = new KeyChar("sft2", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    // Twelve z-row calls, including "_" and "sft2".
                    SetKeyChar(key37, keyChars);
                    SetKeyChar(key38, keyChars);
                    SetKeyChar(key39, keyChars);
                    SetKeyChar(key40, keyChars);
                    SetKeyChar(key41, keyChars);
                    SetKeyChar(key42, keyChars);
                    SetKeyChar(key43, keyChars);
                    SetKeyChar(key44, keyChars);
                    SetKeyChar(key45, keyChars);
                    SetKeyChar(key46, keyChars);
                    SetKeyChar(key47, keyChars);
                    SetKeyChar(key48, keyChars);

                    // Extra row 2 holds fricative pairs, voiceless second and voiced fifth, under
                    // labels with "_2". For example, "z_2" is slot 48 of the 100-slot grid.
                    KeyChar key49 = new KeyChar("z_2", "ɸ", "ベースキー",
                        true, "β", string.Empty, true);

                    KeyChar key50 = new KeyChar("x_2", "f", "ベースキー",
                        true, "v", string.Empty, true);

                    KeyChar key51 = new KeyChar("c_2", "θ", "ベースキー",
                        true, "ð", string.Empty, true);

                    KeyChar key52 = new KeyChar("v_2", "s", "ベースキー",
                        true, "z", string.Empty, true);

                    KeyChar key53 = new KeyChar("b_2", "ʃ", "ベースキー",
                        true, "ʒ", string.Empty, true);

                    KeyChar key54 = new KeyChar("n_2", "ʂ", "ベースキー",
                        true, "ʐ", string.Empty, true);

                    KeyChar key55 = new KeyChar("m_2", "ç", "ベースキー",
                        true, "ʝ", string.Empty, true);

                    KeyChar key56 = new KeyChar(",_2", "x", "ベースキー",
                        true, "ɣ", string.Empty, true);

                    KeyChar key57 = new KeyChar("._2", "χ", "ベースキー",
                        true, "ʁ", string.Empty, true);

                    KeyChar key58 = new KeyChar("/_2", "ħ", "ベースキー",
                        true, "ʕ", string.Empty, true);

                    // "__2" is the "_" label with the row suffix. It exists at slot 58 of the
                    // 100-slot grid but not in the 10_plus grid.
                    KeyChar key59 = new KeyChar("__2", "h", "ベースキー",
                        true, "ɦ", string.Empty, true);

                    KeyChar key60 = new KeyChar("sft2_2", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    // Twelve calls for row 2. On the 10_plus grid only the first ten find a slot.
                    SetKeyChar(key49, keyChars);
                    SetKeyChar(key50, keyChars);
                    SetKeyChar(key51, keyChars);
                    SetKeyChar(key52, keyChars);
                    SetKeyChar(key53, keyChars);
                    SetKeyChar(key54, keyChars);
                    SetKeyChar(key55, keyChars);
                    SetKeyChar(key56, keyChars);
                    SetKeyChar(key57, keyChars);
                    SetKeyChar(key58, keyChars);
                    SetKeyChar(key59, keyChars);
                    SetKeyChar(key60, keyChars);

                    // Row 3 is almost all placeholders. Only "v_3" carries a pair, the lateral
                    // fricatives.
                    KeyChar key61 = new KeyChar("z_3", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key62 = new KeyChar("x_3", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key63 = new KeyChar("c_3", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key64 = new KeyChar("v_3", "ɬ", "ベースキー",
                        true, "ɮ", string.Empty, true);

                    KeyChar key65 = new KeyChar("b_3", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key66 = new KeyChar("n_3", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key67 = new KeyChar("m_3", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key68 = new KeyChar(",_3", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key69 = new KeyChar("._3", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key70 = new KeyChar("/_3", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key71 = new KeyChar("__3", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key72 = new KeyChar("sft2_3", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    // Twelve calls for row 3. None of them match on any 50-slot grid.
                    SetKeyChar(key61, keyChars);
                    SetKeyChar(key62, keyChars);
                    SetKeyChar(key63, keyChars);
                    SetKeyChar(key64, keyChars);
                    SetKeyChar(key65, keyChars);
                    SetKeyChar(key66, keyChars);
                    SetKeyChar(key67, keyChars);
                    SetKeyChar(key68, keyChars);
                    SetKeyChar(key69, keyChars);
                    SetKeyChar(key70, keyChars);
                    SetKeyChar(key71, keyChars);
                    SetKeyChar(key72, keyChars);

                    // Row 4 puts approximants ("ʋ", "ɹ", "ɻ", "j", "ɰ") in the fifth position and
                    // leaves a space second.
                    KeyChar key73 = new KeyChar("z_4", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key74 = new KeyChar("x_4", " ", "ベースキー",
                        true, "ʋ", string.Empty, true);

                    KeyChar key75 = new KeyChar("c_4", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key76 = new KeyChar("v_4", " ", "ベースキー",
                        true, "ɹ", string.Empty, true);

                    KeyChar key77 = new KeyChar("b_4", " ", "ベースキー",
                        true, "ɻ", string.Empty, true);

                    KeyChar key78 = new KeyChar("n_4", " ", "ベースキー",
                        true, "j", string.Empty, true);

                    KeyChar key79 = new KeyChar("m_4", " ", "ベースキー",
                        true, "ɰ", string.Empty, true);

                    KeyChar key80 = new KeyChar(",_4", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key81 = new KeyChar("._4", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key82 = new KeyChar("/_4", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key83 = new KeyChar("__4", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key84 = new KeyChar("sft2_4", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    // Twelve calls for row 4, slots 72 to 83 on the 100-slot grid.
                    SetKeyChar(key73, keyChars);
                    SetKeyChar(key74, keyChars);
                    SetKeyChar(key75, keyChars);
                    SetKeyChar(key76, keyChars);
                    SetKeyChar(key77, keyChars);
                    SetKeyChar(key78, keyChars);
                    SetKeyChar(key79, keyChars);
                    SetKeyChar(key80, keyChars);
                    SetKeyChar(key81, keyChars);
                    SetKeyChar(key82, keyChars);
                    SetKeyChar(key83, keyChars);
                    SetKeyChar(key84, keyChars);

                    // Row 5 does the same with lateral approximants on "v_5" to "m_5". Its twelve
                    // templates end at "sft2_5", the last label of the 100-slot grid, at slot 95.
                    KeyChar key85 = new KeyChar("z_5", " ", "ベースキー",
                       true, string.Empty, string.Empty, true);

                    KeyChar key86 = new KeyChar("x_5", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key87 = new KeyChar("c_5", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key88 = new KeyChar("v_5", " ", "ベースキー",
                        true, "l", string.Empty, true);

                    KeyChar key89 = new KeyChar("b_5", " ", "ベースキー",
                        true, "ɭ", string.Empty, true);

                    KeyChar key90 = new KeyChar("n_5", " ", "ベースキー",
                        true, "ʎ", string.Empty, true);

                    KeyChar key91 = new KeyChar("m_5", " ", "ベースキー",
                        true, "ʟ", string.Empty, true);

                    KeyChar key92 = new KeyChar(",_5", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key93 = new KeyChar("._5", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key94 = new KeyChar("/_5", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key95 = new KeyChar("__5", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    KeyChar key96 = new KeyChar("sft2_5", " ", "ベースキー",
                        true, string.Empty, string.Empty, true);

                    // The last batch, which covers slots 84 to 95. Spare slots 96 to 99 have no
                    // label any template names.
                    SetKeyChar(key85, keyChars);
                    SetKeyChar(key86, keyChars);
                    SetKeyChar(key87, keyChars);
                    SetKeyChar(key88, keyChars);
                    SetKeyChar(key89, keyChars);
                    SetKeyChar(key90, keyChars);
                    SetKeyChar(key91, keyChars);
                    SetKeyChar(key92, keyChars);
                    SetKeyChar(key93, keyChars);
                    SetKeyChar(key94, keyChars);
                    SetKeyChar(key95, keyChars);
                    SetKeyChar(key96, keyChars);
                }
            }
            catch (Exception ex)
            {
                // A failure stops the remaining rows, and the array is still returned.
                string mes = ex.Message;
            }
            // Returns the argument itself.
            return keyChars;
        }



        /// <summary>
        /// Applies IPA vowels to the _plus grid with 84 templates, for labels from "1" through
        /// "sft2_4". Row 5 labels get none, so they keep what an earlier layout wrote. Where both
        /// exist, a template pairs an unrounded vowel second with its rounded counterpart fifth,
        /// such as "i" and "y" on key 1. Most templates are empty placeholders that still
        /// overwrite.
        /// </summary>
        public static KeyChar[] Crearte_IpaVowels(KeyChar[] keyChars)
        {
            try
            {
                // Null input gives null.
                if (keyChars == null) { return null; }
                // An empty array gives null.
                if (keyChars.Length == 0) { return null; }

                /*数字キー*/
                {
                    // The pair sits in the second and fifth positions. The other arguments are
                    // empty or true.
                    KeyChar key1 = new KeyChar("1", "i", string.Empty,
                        true, "y", string.Empty, true);

                    KeyChar key2 = new KeyChar("2", " ", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key3 = new KeyChar("3", "ɨ", string.Empty,
                         true, "ʉ", string.Empty, true);

                    // Key 4 passes a space in both positions, while keys 6 to 12 pass empty
                    // strings, so the two groups store different values.
                    KeyChar key4 = new KeyChar("4", " ", string.Empty,
                        true, " ", string.Empty, true);

                    KeyChar key5 = new KeyChar("5", "ɯ", string.Empty,
                         true, "u", string.Empty, true);

                    KeyChar key6 = new KeyChar("6", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key7 = new KeyChar("7", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key8 = new KeyChar("8", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key9 = new KeyChar("9", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key10 = new KeyChar("0", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key11 = new KeyChar("-", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key12 = new KeyChar("^", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    // Twelve number-row calls.
                    SetKeyChar(key1, keyChars);
                    SetKeyChar(key2, keyChars);
                    SetKeyChar(key3, keyChars);
                    SetKeyChar(key4, keyChars);
                    SetKeyChar(key5, keyChars);
                    SetKeyChar(key6, keyChars);
                    SetKeyChar(key7, keyChars);
                    SetKeyChar(key8, keyChars);
                    SetKeyChar(key9, keyChars);
                    SetKeyChar(key10, keyChars);
                    SetKeyChar(key11, keyChars);
                    SetKeyChar(key12, keyChars);
                }

                /*ベースキー*/
                {
                    KeyChar key13 = new KeyChar("q", "", string.Empty,
                       true, "", string.Empty, true);

                    // "w" pairs "ɪ" with "ʏ". "r" below has only "ʊ", in the fifth position.
                    KeyChar key14 = new KeyChar("w", "ɪ", string.Empty,
                        true, "ʏ", string.Empty, true);

                    KeyChar key15 = new KeyChar("e", "", string.Empty,
                         true, "", string.Empty, true);

                    KeyChar key16 = new KeyChar("r", "", string.Empty,
                        true, "ʊ", string.Empty, true);

                    KeyChar key17 = new KeyChar("t", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key18 = new KeyChar("y", "", string.Empty,
                         true, "", string.Empty, true);

                    KeyChar key19 = new KeyChar("u", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key20 = new KeyChar("i", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key21 = new KeyChar("o", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key22 = new KeyChar("p", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key23 = new KeyChar("@", "", string.Empty,
                       true, "", string.Empty, true);

                    KeyChar key24 = new KeyChar("[", "", string.Empty,
                        true, "", string.Empty, true);

                    // Twelve q-row calls, mostly clearing fields.
                    SetKeyChar(key13, keyChars);
                    SetKeyChar(key14, keyChars);
                    SetKeyChar(key15, keyChars);
                    SetKeyChar(key16, keyChars);
                    SetKeyChar(key17, keyChars);
                    SetKeyChar(key18, keyChars);
                    SetKeyChar(key19, keyChars);
                    SetKeyChar(key20, keyChars);
                    SetKeyChar(key21, keyChars);
                    SetKeyChar(key22, keyChars);
                    SetKeyChar(key23, keyChars);
                    SetKeyChar(key24, keyChars);

                    // "a", "d" and "g" carry the close-mid pairs. The rest of the row is empty.
                    KeyChar key25 = new KeyChar("a", "e", string.Empty,
                        true, "ø", string.Empty, true);

                    KeyChar key26 = new KeyChar("s", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key27 = new KeyChar("d", "ɘ", string.Empty,
                        true, "ɵ", string.Empty, true);

                    KeyChar key28 = new KeyChar("f", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key29 = new KeyChar("g", "ɤ", string.Empty,
                        true, "o", string.Empty, true);

                    KeyChar key30 = new KeyChar("h", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key31 = new KeyChar("j", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key32 = new KeyChar("k", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key33 = new KeyChar("l", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key34 = new KeyChar(";", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key35 = new KeyChar(":", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key36 = new KeyChar("]", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    // Twelve home-row calls.
                    SetKeyChar(key25, keyChars);
                    SetKeyChar(key26, keyChars);
                    SetKeyChar(key27, keyChars);
                    SetKeyChar(key28, keyChars);
                    SetKeyChar(key29, keyChars);
                    SetKeyChar(key30, keyChars);
                    SetKeyChar(key31, keyChars);
                    SetKeyChar(key32, keyChars);
                    SetKeyChar(key33, keyChars);
                    SetKeyChar(key34, keyChars);
                    SetKeyChar(key35, keyChars);
                    SetKeyChar(key36, keyChars);

                    KeyChar key37 = new KeyChar("z", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key38 = new KeyChar("x", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    // "c" carries "ə" second with nothing fifth.
                    KeyChar key39 = new KeyChar("c", "ə", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key40 = new KeyChar("v", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key41 = new KeyChar("b", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key42 = new KeyChar("n", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key43 = new KeyChar("m", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key44 = new KeyChar(",", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key45 = new KeyChar(".", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key46 = new KeyChar("/", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    // "_" and "sft2" again target labels that only 12-column grids have.
                    KeyChar key47 = new KeyChar("_", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key48 = new KeyChar("sft2", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    // Twelve z-row calls.
                    SetKeyChar(key37, keyChars);
                    SetKeyChar(key38, keyChars);
                    SetKeyChar(key39, keyChars);
                    SetKeyChar(key40, keyChars);
                    SetKeyChar(key41, keyChars);
                    SetKeyChar(key42, keyChars);
                    SetKeyChar(key43, keyChars);
                    SetKeyChar(key44, keyChars);
                    SetKeyChar(key45, keyChars);
                    SetKeyChar(key46, keyChars);
                    SetKeyChar(key47, keyChars);
                    SetKeyChar(key48, keyChars);

                    // Row 2 holds the open-mid pairs on "z_2", "c_2" and "b_2".
                    KeyChar key49 = new KeyChar("z_2", "ɛ", string.Empty,
                        true, "œ", string.Empty, true);

                    KeyChar key50 = new KeyChar("x_2", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key51 = new KeyChar("c_2", "ɜ", string.Empty,
                        true, "ɞ", string.Empty, true);

                    KeyChar key52 = new KeyChar("v_2", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key53 = new KeyChar("b_2", "ʌ", string.Empty,
                        true, "ɔ", string.Empty, true);

                    KeyChar key54 = new KeyChar("n_2", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key55 = new KeyChar("m_2", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key56 = new KeyChar(",_2", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key57 = new KeyChar("._2", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key58 = new KeyChar("/_2", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key59 = new KeyChar("__2", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key60 = new KeyChar("sft2_2", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    // Twelve calls for row 2.
                    SetKeyChar(key49, keyChars);
                    SetKeyChar(key50, keyChars);
                    SetKeyChar(key51, keyChars);
                    SetKeyChar(key52, keyChars);
                    SetKeyChar(key53, keyChars);
                    SetKeyChar(key54, keyChars);
                    SetKeyChar(key55, keyChars);
                    SetKeyChar(key56, keyChars);
                    SetKeyChar(key57, keyChars);
                    SetKeyChar(key58, keyChars);
                    SetKeyChar(key59, keyChars);
                    SetKeyChar(key60, keyChars);

                    // Row 3 carries "æ" and "ɐ" second only.
                    KeyChar key61 = new KeyChar("z_3", "æ", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key62 = new KeyChar("x_3", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key63 = new KeyChar("c_3", "ɐ", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key64 = new KeyChar("v_3", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key65 = new KeyChar("b_3", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key66 = new KeyChar("n_3", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key67 = new KeyChar("m_3", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key68 = new KeyChar(",_3", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key69 = new KeyChar("._3", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key70 = new KeyChar("/_3", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key71 = new KeyChar("__3", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key72 = new KeyChar("sft2_3", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    // Twelve calls for row 3, which none of the 50-slot grids can match.
                    SetKeyChar(key61, keyChars);
                    SetKeyChar(key62, keyChars);
                    SetKeyChar(key63, keyChars);
                    SetKeyChar(key64, keyChars);
                    SetKeyChar(key65, keyChars);
                    SetKeyChar(key66, keyChars);
                    SetKeyChar(key67, keyChars);
                    SetKeyChar(key68, keyChars);
                    SetKeyChar(key69, keyChars);
                    SetKeyChar(key70, keyChars);
                    SetKeyChar(key71, keyChars);
                    SetKeyChar(key72, keyChars);

                    // Row 4 holds the open vowels on "z_4" and "b_4".
                    KeyChar key73 = new KeyChar("z_4", "a", string.Empty,
                        true, "ɶ", string.Empty, true);

                    KeyChar key74 = new KeyChar("x_4", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key75 = new KeyChar("c_4", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key76 = new KeyChar("v_4", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key77 = new KeyChar("b_4", "ɑ", string.Empty,
                        true, "ɒ", string.Empty, true);

                    KeyChar key78 = new KeyChar("n_4", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key79 = new KeyChar("m_4", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key80 = new KeyChar(",_4", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key81 = new KeyChar("._4", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key82 = new KeyChar("/_4", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key83 = new KeyChar("__4", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key84 = new KeyChar("sft2_4", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    // The last batch. Row 4 is the final row this layout writes.
                    SetKeyChar(key73, keyChars);
                    SetKeyChar(key74, keyChars);
                    SetKeyChar(key75, keyChars);
                    SetKeyChar(key76, keyChars);
                    SetKeyChar(key77, keyChars);
                    SetKeyChar(key78, keyChars);
                    SetKeyChar(key79, keyChars);
                    SetKeyChar(key80, keyChars);
                    SetKeyChar(key81, keyChars);
                    SetKeyChar(key82, keyChars);
                    SetKeyChar(key83, keyChars);
                    SetKeyChar(key84, keyChars);

                }
            }
            catch (Exception ex)
            {
                // A failure stops the remaining calls, with the array still returned.
                string mes = ex.Message;
            }
            // Returns the argument itself.
            return keyChars;
        }


        /// <summary>
        /// Applies IPA non-pulmonic symbols using exactly the labels of
        /// CreateFundamentalKeys_10_plus: ten digits, ten keys per letter row and the ten "_2"
        /// keys, 50 templates in all. Every template passes true fourth and an empty fifth
        /// argument, so only the second argument carries a symbol, with implosives and ejectives in
        /// the second and third columns. On a 12-column grid "-", "^", "@", "[", ":", "]", "_" and
        /// the rest are left alone.
        /// </summary>
        public static KeyChar[] Crearte_IpaNon_Pulmonic(KeyChar[] keyChars)
        {
            try
            {
                // Null input gives null.
                if (keyChars == null) { return null; }
                // An empty array gives null.
                if (keyChars.Length == 0) { return null; }

                /*数字キー*/
                {
                    // Key 1 starts the first column, and the columns continue down the rows
                    // through the "_2" row.
                    KeyChar key1 = new KeyChar("1", "ʘ", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key2 = new KeyChar("2", "ɓ", string.Empty,
                        true, "", string.Empty, true);

                    // "3" carries the ejective mark alone. The ejectives below it on "e", "d", "c"
                    // and "c_2" combine it with a consonant in one string.
                    KeyChar key3 = new KeyChar("3", "ʼ", string.Empty,
                         true, "", string.Empty ,true);

                    KeyChar key4 = new KeyChar("4", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key5 = new KeyChar("5", "", string.Empty,
                         true, "", string.Empty ,true);

                    KeyChar key6 = new KeyChar("6", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key7 = new KeyChar("7", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key8 = new KeyChar("8", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key9 = new KeyChar("9", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key10 = new KeyChar("0", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    // Ten number-row calls, matching the 10-column number row.
                    SetKeyChar(key1, keyChars);
                    SetKeyChar(key2, keyChars);
                    SetKeyChar(key3, keyChars);
                    SetKeyChar(key4, keyChars);
                    SetKeyChar(key5, keyChars);
                    SetKeyChar(key6, keyChars);
                    SetKeyChar(key7, keyChars);
                    SetKeyChar(key8, keyChars);
                    SetKeyChar(key9, keyChars);
                    SetKeyChar(key10, keyChars);
                }

                /*ベースキー*/
                {
                    // Ten q-row templates, "q" to "p".
                    KeyChar key11 = new KeyChar("q", "ǀ", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key12 = new KeyChar("w", "ɗ", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key13 = new KeyChar("e", "pʼ", string.Empty,
                         true, "", string.Empty, true);

                    KeyChar key14 = new KeyChar("r", "", string.Empty,
                        true, "", string.Empty ,true);

                    KeyChar key15 = new KeyChar("t", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key16 = new KeyChar("y", "", string.Empty,
                         true, "", string.Empty ,true);

                    KeyChar key17 = new KeyChar("u", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key18 = new KeyChar("i", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key19 = new KeyChar("o", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key20 = new KeyChar("p", "", string.Empty,
                        true, "", string.Empty, true);

                    // Ten calls. No template targets "@" or "[".
                    SetKeyChar(key11, keyChars);
                    SetKeyChar(key12, keyChars);
                    SetKeyChar(key13, keyChars);
                    SetKeyChar(key14, keyChars);
                    SetKeyChar(key15, keyChars);
                    SetKeyChar(key16, keyChars);
                    SetKeyChar(key17, keyChars);
                    SetKeyChar(key18, keyChars);
                    SetKeyChar(key19, keyChars);
                    SetKeyChar(key20, keyChars);

                    // Ten home-row templates, "a" to ";".
                    KeyChar key21 = new KeyChar("a", "ǃ", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key22 = new KeyChar("s", "ʄ", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key23 = new KeyChar("d", "tʼ", string.Empty,
                         true, "", string.Empty, true);

                    KeyChar key24 = new KeyChar("f", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key25 = new KeyChar("g", "", string.Empty,
                         true, "", string.Empty, true);

                    KeyChar key26 = new KeyChar("h", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key27 = new KeyChar("j", "", string.Empty,
                         true, string.Empty, string.Empty, true);

                    KeyChar key28 = new KeyChar("k", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key29 = new KeyChar("l", "", string.Empty,
                         true, "", string.Empty, true);

                    KeyChar key30 = new KeyChar(";", "", string.Empty,
                         true, string.Empty, string.Empty, true);
                   

                    // Ten calls. ":" and "]" are not targeted.
                    SetKeyChar(key21, keyChars);
                    SetKeyChar(key22, keyChars);
                    SetKeyChar(key23, keyChars);
                    SetKeyChar(key24, keyChars);
                    SetKeyChar(key25, keyChars);
                    SetKeyChar(key26, keyChars);
                    SetKeyChar(key27, keyChars);
                    SetKeyChar(key28, keyChars);
                    SetKeyChar(key29, keyChars);
                    SetKeyChar(key30, keyChars);
                    

                    KeyChar key31 = new KeyChar("z", "\uF7CB", string.Empty,
                         true, string.Empty, string.Empty ,true);

                    KeyChar key32 = new KeyChar("x", "ɠ", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key33 = new KeyChar("c", "kʼ", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key34 = new KeyChar("v", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key35 = new KeyChar("b", "", string.Empty,
                         true, string.Empty, string.Empty, true);

                    KeyChar key36 = new KeyChar("n", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key37 = new KeyChar("m", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key38 = new KeyChar(",", "", string.Empty,
                         true, string.Empty, string.Empty, true);

                    KeyChar key39 = new KeyChar(".", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key40 = new KeyChar("/", "", string.Empty,
                         true, string.Empty, string.Empty, true);

                  

                    // Ten z-row calls, "z" to "/".
                    SetKeyChar(key31, keyChars);
                    SetKeyChar(key32, keyChars);
                    SetKeyChar(key33, keyChars);
                    SetKeyChar(key34, keyChars);
                    SetKeyChar(key35, keyChars);
                    SetKeyChar(key36, keyChars);
                    SetKeyChar(key37, keyChars);
                    SetKeyChar(key38, keyChars);
                    SetKeyChar(key39, keyChars);
                    SetKeyChar(key40, keyChars);
                    

                    KeyChar key41 = new KeyChar("z_2", "\uF7CC", string.Empty,
                         true, string.Empty, string.Empty, true);

                    KeyChar key42 = new KeyChar("x_2", "ʛ", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key43 = new KeyChar("c_2", "sʼ", string.Empty,
                         true, string.Empty, string.Empty, true);

                    KeyChar key44 = new KeyChar("v_2", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key45 = new KeyChar("b_2", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key46 = new KeyChar("n_2", "", string.Empty,
                       true, string.Empty, string.Empty, true);

                    KeyChar key47 = new KeyChar("m_2", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key48 = new KeyChar(",_2", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key49 = new KeyChar("._2", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key50 = new KeyChar("/_2", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    
                    // Ten calls for the "_2" row, slots 40 to 49 of the 10_plus grid or 48 to 57
                    // of the 100-slot grid.
                    SetKeyChar(key41, keyChars);
                    SetKeyChar(key42, keyChars);
                    SetKeyChar(key43, keyChars);
                    SetKeyChar(key44, keyChars);
                    SetKeyChar(key45, keyChars);
                    SetKeyChar(key46, keyChars);
                    SetKeyChar(key47, keyChars);
                    SetKeyChar(key48, keyChars);
                    SetKeyChar(key49, keyChars);
                    SetKeyChar(key50, keyChars);
                }
            }
            catch (Exception ex)
            {
                // A failure leaves the later rows unapplied, and the array is returned regardless.
                string mes = ex.Message;
            }
            // Returns the argument itself.
            return keyChars;
        }




        /// <summary>
        /// Applies IPA diacritics with 31 templates: the twelve number-row keys, the twelve q-row
        /// keys and "a" to "j". Every template uses the eight-argument form with false fourth and
        /// true seventh, the dotted-circle form second and the bare mark eighth. Keys from "k" on
        /// and the whole z row get nothing and keep earlier data.
        /// </summary>
        public static KeyChar[] Create_IpaDiacritics(KeyChar[] keyChars)
        {
            try
            {
                // Null input gives null.
                if (keyChars == null) { return null; }
                // An empty array gives null.
                if (keyChars.Length == 0) { return null; }

                /*数字キー*/
                {
                    // The dotted circle shows where the mark sits, and the eighth argument holds
                    // the mark by itself.
                    KeyChar key1 = new KeyChar("1", "◌̥", "",
                        false, string.Empty, string.Empty, true, "̥");

                    KeyChar key2 = new KeyChar("2", "◌̬", "",
                        false, string.Empty, string.Empty, true, "̬");

                    // Not all of these are combining characters. "ʰ" here, like "ʷ", "ʲ", "ˠ",
                    // "ˤ", "ⁿ" and "ˡ" below, is a spacing modifier letter, yet it uses the same
                    // form.
                    KeyChar key3 = new KeyChar("3", "◌ʰ", "",
                        false, string.Empty, string.Empty, true, "ʰ");

                    KeyChar key4 = new KeyChar("4", "◌̹", "",
                        false, string.Empty, string.Empty, true, "̹");

                    KeyChar key5 = new KeyChar("5", "◌̜", "",
                        false, string.Empty, string.Empty, true, "̜");

                    KeyChar key6 = new KeyChar("6", "◌̟", "",
                        false, string.Empty, string.Empty, true, "̟");

                    KeyChar key7 = new KeyChar("7", "◌̠", "",
                        false, string.Empty, string.Empty, true, "̠");

                    KeyChar key8 = new KeyChar("8", "◌̈", "",
                        false, string.Empty, string.Empty, true, "̈");

                    KeyChar key9 = new KeyChar("9", "◌̽", "",
                        false, string.Empty, string.Empty, true, "̽");

                    KeyChar key10 = new KeyChar("0", "◌̩", "",
                        false, string.Empty, string.Empty, true, "̩");

                    KeyChar key11 = new KeyChar("-", "◌̯", "",
                        false, string.Empty, string.Empty, true, "̯");

                    

                    // "^" carries the rhoticity hook, the last number-row diacritic.
                    KeyChar key12 = new KeyChar("^", "◌˞", "",
                        false, string.Empty, string.Empty, true, "˞");

                    // Twelve number-row calls. "-" and "^" find slots only on 12-column grids.
                    SetKeyChar(key1, keyChars);
                    SetKeyChar(key2, keyChars);
                    SetKeyChar(key3, keyChars);
                    SetKeyChar(key4, keyChars);
                    SetKeyChar(key5, keyChars);
                    SetKeyChar(key6, keyChars);
                    SetKeyChar(key7, keyChars);
                    SetKeyChar(key8, keyChars);
                    SetKeyChar(key9, keyChars);
                    SetKeyChar(key10, keyChars);
                    SetKeyChar(key11, keyChars);
                    

                    SetKeyChar(key12, keyChars);
                }

                /*ベースキー*/
                {
                    // q-row diacritics, with the same false and true pattern.
                    KeyChar key13 = new KeyChar("q", "◌̤", "",
                        false, string.Empty, string.Empty, true, "̤");

                    KeyChar key14 = new KeyChar("w", "◌̰", "",
                        false, string.Empty, string.Empty, true, "̰");

                    KeyChar key15 = new KeyChar("e", "◌̼", "",
                        false, string.Empty, string.Empty, true, "̼");

                    KeyChar key16 = new KeyChar("r", "◌ʷ", "",
                        false, string.Empty, string.Empty, true, "ʷ");

                    KeyChar key17 = new KeyChar("t", "◌ʲ", "",
                        false, string.Empty, string.Empty, true, "ʲ");

                    KeyChar key18 = new KeyChar("y", "◌ˠ", "",
                        false, string.Empty, string.Empty, true, "ˠ");

                    KeyChar key19 = new KeyChar("u", "◌ˤ", "",
                        false, string.Empty, string.Empty, true, "ˤ");

                    KeyChar key20 = new KeyChar("i", "◌̴", "",
                        false, string.Empty, string.Empty, true, "̴");

                    KeyChar key21 = new KeyChar("o", "◌̝", "",
                        false, string.Empty, string.Empty, true, "̝");

                    KeyChar key22 = new KeyChar("p", "◌̞", "",
                        false, string.Empty, string.Empty, true, "̞");

                    
                    // The "@" and "[" diacritics exist only on 12-column grids, so on a 10-column
                    // grid these two marks are unavailable.
                    KeyChar key23 = new KeyChar("@", "◌̘", "",
                        false, string.Empty, string.Empty, true, "̘");

                    

                    KeyChar key24 = new KeyChar("[", "◌̙", "",
                        false, string.Empty, string.Empty, true, "̙");

                    // Twelve q-row calls.
                    SetKeyChar(key13, keyChars);
                    SetKeyChar(key14, keyChars);
                    SetKeyChar(key15, keyChars);
                    SetKeyChar(key16, keyChars);
                    SetKeyChar(key17, keyChars);
                    SetKeyChar(key18, keyChars);
                    SetKeyChar(key19, keyChars);
                    SetKeyChar(key20, keyChars);
                    SetKeyChar(key21, keyChars);
                    SetKeyChar(key22, keyChars);
                    SetKeyChar(key23, keyChars);
                    SetKeyChar(key24, keyChars);

                    // The home row switches the third argument to "ベースキー" but otherwise keeps the
                    // same form. It stops at "j" after seven templates.
                    KeyChar key25 = new KeyChar("a", "◌̪", "ベースキー",
                        false, string.Empty, string.Empty, true, "̪");

                    KeyChar key26 = new KeyChar("s", "◌̺", "ベースキー",
                        false, string.Empty, string.Empty, true, "̺");

                    KeyChar key27 = new KeyChar("d", "◌̻", "ベースキー",
                        false, string.Empty, string.Empty, true, "̻");

                    KeyChar key28 = new KeyChar("f", "◌̃", "ベースキー",
                        false, string.Empty, string.Empty, true, "̃");

                    KeyChar key29 = new KeyChar("g", "◌ⁿ", "ベースキー",
                        false, string.Empty, string.Empty, true, "ⁿ");

                    KeyChar key30 = new KeyChar("h", "◌ˡ", "ベースキー",
                        false, string.Empty, string.Empty, true, "ˡ");

                    KeyChar key31 = new KeyChar("j", "◌̚", "ベースキー",
                        false, string.Empty, string.Empty, true, "̚");

                    // Seven calls. "k" to "]" are not touched.
                    SetKeyChar(key25, keyChars);
                    SetKeyChar(key26, keyChars);
                    SetKeyChar(key27, keyChars);
                    SetKeyChar(key28, keyChars);
                    SetKeyChar(key29, keyChars);
                    SetKeyChar(key30, keyChars);
                    SetKeyChar(key31, keyChars);
                }
            }
            catch (Exception ex)
            {
                // A failure leaves later diacritics unapplied, and the array is returned
                // regardless.
                string mes = ex.Message;
            }
            // Returns the argument itself.
            return keyChars;
        }


        /// <summary>
        /// Applies the remaining IPA symbols with 48 templates through "_" and "sft2": other
        /// consonants on the number row, tie bars on "-" and "^", suprasegmentals on the q row, and
        /// tones on the a and z rows. Tone templates pass the diacritic form second and its
        /// tone-letter equivalent fifth, with false fourth and the bare mark eighth; for example,
        /// "a" pairs the double acute with "˥".
        /// </summary>
        public static KeyChar[] Create_IpaOther(KeyChar[] keyChars)
        {
            try
            {
                // Null input gives null.
                if (keyChars == null) { return null; }
                // An empty array gives null.
                if (keyChars.Length == 0) { return null; }

                /*数字キー*/
                {
                    // Number-row symbols go second, with true fourth and no eighth argument.
                    KeyChar key1 = new KeyChar("1", "ʍ", "",
                        true, string.Empty, string.Empty, true);

                    KeyChar key2 = new KeyChar("2", "w", "",
                        true, string.Empty, string.Empty, true);

                    KeyChar key3 = new KeyChar("3", "ɥ", "",
                         true, string.Empty, string.Empty, true);

                    KeyChar key4 = new KeyChar("4", "ʜ", "",
                        true, string.Empty, string.Empty, true);

                    KeyChar key5 = new KeyChar("5", "ʢ", "",
                         true, string.Empty, string.Empty, true);

                    KeyChar key6 = new KeyChar("6", "ʡ", "",
                        true, string.Empty, string.Empty, true);

                    // "7" and "9" pair their symbol with a string in the fifth position, "ʑ" and
                    // "ʃx". The others leave it empty.
                    KeyChar key7 = new KeyChar("7", "ɕ", "",
                        true, "ʑ", string.Empty, true);

                    KeyChar key8 = new KeyChar("8", "ɺ", "",
                        true, string.Empty, string.Empty, true);

                    KeyChar key9 = new KeyChar("9", "ɧ", "",
                        true, "ʃx", string.Empty, true);

                    KeyChar key10 = new KeyChar("0", " ", "",
                        true, string.Empty, string.Empty, true);

                    // Tie bars are shown between two dotted circles, since they join two symbols,
                    // and the eighth argument is the bare tie bar.
                    KeyChar key11 = new KeyChar("-", "◌͡◌", "",
                        false, string.Empty, string.Empty, true, "͡");

                    KeyChar key12 = new KeyChar("^", "◌͜◌", "",
                        false, string.Empty, string.Empty, true, "͜");

                    // Twelve number-row calls.
                    SetKeyChar(key1, keyChars);
                    SetKeyChar(key2, keyChars);
                    SetKeyChar(key3, keyChars);
                    SetKeyChar(key4, keyChars);
                    SetKeyChar(key5, keyChars);
                    SetKeyChar(key6, keyChars);
                    SetKeyChar(key7, keyChars);
                    SetKeyChar(key8, keyChars);
                    SetKeyChar(key9, keyChars);
                    SetKeyChar(key10, keyChars);
                    SetKeyChar(key11, keyChars);
                    SetKeyChar(key12, keyChars);
                }

                /*ベースキー*/
                {
                    // q-row suprasegmentals follow the dotted-circle pattern, with the bare mark
                    // eighth.
                    KeyChar key13 = new KeyChar("q", "◌ˈ", "",
                        false, string.Empty, string.Empty, true, "ˈ");

                    KeyChar key14 = new KeyChar("w", "◌ˌ", "",
                        false, string.Empty, string.Empty, true, "ˌ");

                    KeyChar key15 = new KeyChar("e", "◌ː", "",
                         false, string.Empty, string.Empty, true, "ː");

                    KeyChar key16 = new KeyChar("r", "◌ˑ", "",
                        false, string.Empty, string.Empty, true, "ˑ");

                    KeyChar key17 = new KeyChar("t", "◌̆", "",
                        false, string.Empty, string.Empty, true, "̆");

                    // Not every q-row mark is a modifier letter: "|" and "." are plain ASCII,
                    // still stored with a dotted circle in front for display.
                    KeyChar key18 = new KeyChar("y", "◌|", "",
                         false, string.Empty, string.Empty, true, "|");

                    KeyChar key19 = new KeyChar("u", "◌‖", "",
                        false, string.Empty, string.Empty, true, "‖");

                    KeyChar key20 = new KeyChar("i", "◌.", "",
                         false, string.Empty, string.Empty, true, ".");

                    KeyChar key21 = new KeyChar("o", "◌‿", "",
                        false, string.Empty, string.Empty, true, "‿");

                    KeyChar key22 = new KeyChar("p", "◌⁔", "",
                         false, string.Empty, string.Empty, true, "⁔");

                    // "@" and "[" are space placeholders.
                    KeyChar key23 = new KeyChar("@", " ", "",
                        true, string.Empty, string.Empty, true);

                    KeyChar key24 = new KeyChar("[", " ", "",
                        true, string.Empty, string.Empty, true);

                    // Twelve q-row calls.
                    SetKeyChar(key13, keyChars);
                    SetKeyChar(key14, keyChars);
                    SetKeyChar(key15, keyChars);
                    SetKeyChar(key16, keyChars);
                    SetKeyChar(key17, keyChars);
                    SetKeyChar(key18, keyChars);
                    SetKeyChar(key19, keyChars);
                    SetKeyChar(key20, keyChars);
                    SetKeyChar(key21, keyChars);
                    SetKeyChar(key22, keyChars);
                    SetKeyChar(key23, keyChars);
                    SetKeyChar(key24, keyChars);

                    // Level tones: the diacritic second and a single tone letter fifth, from the
                    // double acute with "˥" down to the double grave with "˩".
                    KeyChar key25 = new KeyChar("a", "◌̋", string.Empty,
                         false, "˥", string.Empty, true, "̋");

                    KeyChar key26 = new KeyChar("s", "◌́", string.Empty,
                       false, "˦", string.Empty, true, "́");

                    KeyChar key27 = new KeyChar("d", "◌̄", string.Empty,
                         false, "˧", string.Empty, true, "̄");

                    KeyChar key28 = new KeyChar("f", "◌̀", string.Empty,
                        false, "˨", string.Empty, true, "̀");

                    KeyChar key29 = new KeyChar("g", "◌̏", string.Empty,
                        false, "˩", string.Empty, true, "̏");

                    // "h" and "j" are plain downstep and upstep, with true fourth and no eighth
                    // argument.
                    KeyChar key30 = new KeyChar("h", "ꜜ", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key31 = new KeyChar("j", "ꜛ", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key32 = new KeyChar("k", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key33 = new KeyChar("l", "", string.Empty,
                        true, "", string.Empty, true);

                    KeyChar key34 = new KeyChar(";", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key35 = new KeyChar(":", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key36 = new KeyChar("]", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    // Twelve home-row calls.
                    SetKeyChar(key25, keyChars);
                    SetKeyChar(key26, keyChars);
                    SetKeyChar(key27, keyChars);
                    SetKeyChar(key28, keyChars);
                    SetKeyChar(key29, keyChars);
                    SetKeyChar(key30, keyChars);
                    SetKeyChar(key31, keyChars);
                    SetKeyChar(key32, keyChars);
                    SetKeyChar(key33, keyChars);
                    SetKeyChar(key34, keyChars);
                    SetKeyChar(key35, keyChars);
                    SetKeyChar(key36, keyChars);

                    // Contour tones: the diacritic second and a sequence of tone letters fifth.
                    // For example, "z" pairs the caron with "˩˥".
                    KeyChar key37 = new KeyChar("z", "◌̌", string.Empty,
                        false, "˩˥", string.Empty, true, "̌");

                    KeyChar key38 = new KeyChar("x", "◌̂", string.Empty,
                        false, "˥˩", string.Empty, true, "̂");

                    KeyChar key39 = new KeyChar("c", "◌᷄", string.Empty,
                        false, "˧˥", string.Empty, true, "᷄");

                    KeyChar key40 = new KeyChar("v", "◌᷅", string.Empty,
                        false, "˩˧", string.Empty, true, "᷅");

                    KeyChar key41 = new KeyChar("b", "◌᷈", string.Empty,
                        false, "˨˥˨", string.Empty, true, "᷈");

                    // "n" and "m" carry the global rise and fall arrows, with true fourth.
                    KeyChar key42 = new KeyChar("n", "↗", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key43 = new KeyChar("m", "↘", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key44 = new KeyChar(",", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key45 = new KeyChar(".", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key46 = new KeyChar("/", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    // As in the pulmonic and vowel layouts, "sft2" matches only the 100-slot _plus
                    // grid.
                    KeyChar key47 = new KeyChar("_", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    KeyChar key48 = new KeyChar("sft2", "", string.Empty,
                        true, string.Empty, string.Empty, true);

                    // Twelve z-row calls, the last batch.
                    SetKeyChar(key37, keyChars);
                    SetKeyChar(key38, keyChars);
                    SetKeyChar(key39, keyChars);
                    SetKeyChar(key40, keyChars);
                    SetKeyChar(key41, keyChars);
                    SetKeyChar(key42, keyChars);
                    SetKeyChar(key43, keyChars);
                    SetKeyChar(key44, keyChars);
                    SetKeyChar(key45, keyChars);
                    SetKeyChar(key46, keyChars);
                    SetKeyChar(key47, keyChars);
                    SetKeyChar(key48, keyChars);
                }
            }
            catch (Exception ex)
            {
                // A failure stops the remaining calls, and the array is still returned.
                string mes = ex.Message;
            }
            // Returns the argument itself.
            return keyChars;
        }
        #endregion
    }
}
