/*
 * Builds arrays of key outlines for the on-screen keyboard in three shapes: rounded rectangles,
 * hexagons and ellipses. Each method scales the key size by the magnification, lays keys out row
 * by row with an optional per-row horizontal stagger, and for every key fills in a gradient
 * rectangle, a center point and a Region traced from a GraphicsPath. A successful call returns a
 * fixed 150-slot array indexed c + r * col, with the unused slots left as fresh KeyShape objects.
 * The methods share no state, and any exception inside one makes it return null instead of an
 * array.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace PhoneticKeyboard
{
    public static class KeyShapeFactory
    {
        /// <summary>
        /// row and col give the grid size, xShift and yShift move the whole grid, and width and
        /// height are the unscaled key size, 60x50 by default here.
        /// </summary>
        public static KeyShape[] CreateRoundRectKeys(
            int row = 4, int col = 10, float xShift = 0, float yShift = 0,
            float magnification = 1, bool keyRowSteypShift_ONOFF = true,
            float width = 60, float height = 50
            )
        {
            KeyShape[] newkeyshapearray = null;
            try
            {
                // The array is always 150 long, whatever row and col are, so a grid with row * col
                // above 150 throws inside the loop and the method returns null; a 4x10 grid fills
                // only slots 0 to 39.
                newkeyshapearray = new KeyShape[150];
                for (int init = 0; init < 150; init++)
                {
                    newkeyshapearray[init] = new KeyShape();
                }

                RectangleF grdrct = new RectangleF();
                int rowquantity, colquantity;

                rowquantity = row;
                colquantity = col;

                //change width and height with magnification
                width *= magnification;
                // Only the key size is scaled: at magnification 1.5 a 60x50 key becomes 90x75,
                // while the 5-unit margins below stay fixed.
                height *= magnification;

                //ordinal size
                float sizeW = width / 10f;

                // sizeW is how far each row shifts right of the row above, a tenth of the key
                // width (6 at width 60) when the flag is true; a false flag makes it 0, so the
                // columns line up straight.
                if (keyRowSteypShift_ONOFF == true) { sizeW *= 1; }
                else { sizeW *= 0; }
                float sizeW_MARGIN = 5f;

                float sizeH_MARGIN =5f;

                for (int r = 0; r < rowquantity; r++)
                {
                    for (int c = 0; c < colquantity; c++)
                    {
                        // Top-left corner of the key box; for width 60, height 50 and no shift,
                        // row 1 column 2 gives lx = 2 * 65 + 6 = 136 and ly = 55.
                        float lx = (xShift + c * (width + sizeW_MARGIN)) + r * sizeW;
                        float ly = (yShift + r * (height + sizeH_MARGIN));

                        // GradationRect is the key box grown by 2 on every side, 64x54 for a 60x50
                        // key.
                        grdrct.X = lx - 2;
                        grdrct.Y = ly - 2;
                        grdrct.Width = width + 2 * 2;
                        grdrct.Height = height + 2 * 2;
                        newkeyshapearray[c + r * colquantity].GradationRect
                            = new RectangleF(grdrct.X, grdrct.Y, grdrct.Width, grdrct.Height);


                        // Sixteen values in four groups, one group per side, going
                        // counterclockwise on screen from the left edge: elements 0 and 1 are the
                        // straight edge's start and end, element 2 is the top-left of the
                        // following corner arc's bounding box, and element 3 holds that box's
                        // width and height rather than a point.
                        var InnerRrectpt = new PointF[4 * 4];
                        // Corner arc boxes are 2 * corner * width wide and 2 * inner * height
                        // tall; at 60x50 both radii come to 10, so the corners are circular, while
                        // other proportions give elliptical corners.
                        float corner = 1.0f / 6.00f;
                        float inner = 1f / 5f;

                        // Left edge runs down from ly + 10 to ly + 40 at height 50; the arc box
                        // starts at (1 - 2 * inner) * height so that it ends flush with the key's
                        // bottom.
                        InnerRrectpt[(4 * 0) + 0].X = lx; InnerRrectpt[4 * 0 + 0].Y = (float)(ly + 1 * inner * height);
                        InnerRrectpt[(4 * 0) + 1].X = lx; InnerRrectpt[4 * 0 + 1].Y = (float)(ly + (1 - inner) * height);
                        InnerRrectpt[(4 * 0) + 2].X = lx; InnerRrectpt[4 * 0 + 2].Y = (float)(ly + (1 - 2 * inner) * height);
                        InnerRrectpt[(4 * 0) + 3].X = (float)(2 * corner * width); InnerRrectpt[4 * 0 + 3].Y = (float)(2 * inner * height);

                        // Bottom edge, left to right, between the bottom-left and bottom-right
                        // arcs.
                        InnerRrectpt[(4 * 1) + 0].X = (float)(lx + corner * width); InnerRrectpt[4 * 1 + 0].Y = (float)(ly + height);
                        InnerRrectpt[(4 * 1) + 1].X = (float)(lx + (1 - corner) * width); InnerRrectpt[4 * 1 + 1].Y = ly + height;
                        InnerRrectpt[(4 * 1) + 2].X = (float)(lx + (1 - 2 * corner) * width); InnerRrectpt[4 * 1 + 2].Y = (float)(ly + (1 - 2 * inner) * height);
                        InnerRrectpt[(4 * 1) + 3].X = (float)(2 * corner * width); InnerRrectpt[4 * 1 + 3].Y = (float)(2 * inner * height);

                        // Right edge, bottom to top; its arc box sits at ly so it ends flush with
                        // the key's top.
                        InnerRrectpt[(4 * 2) + 0].X = (float)(lx + width); InnerRrectpt[4 * 2 + 0].Y = (float)(ly + height * (1 - inner));
                        InnerRrectpt[(4 * 2) + 1].X = (float)(lx + width); InnerRrectpt[4 * 2 + 1].Y = (float)(ly + height * inner);
                        InnerRrectpt[(4 * 2) + 2].X = (float)(lx + (1 - 2 * corner) * width); InnerRrectpt[4 * 2 + 2].Y = ly + 0;
                        InnerRrectpt[(4 * 2) + 3].X = (float)(2 * corner * width); InnerRrectpt[4 * 2 + 3].Y = (float)(2 * inner * height);

                        // Top edge, right to left; the arc box at (lx, ly) brings the outline back
                        // to the start of the left edge.
                        InnerRrectpt[(4 * 3) + 0].X = (float)(lx + (1 - corner) * width); InnerRrectpt[4 * 3 + 0].Y = ly + 0f;
                        InnerRrectpt[(4 * 3) + 1].X = (float)(lx + corner * width); InnerRrectpt[4 * 3 + 1].Y = ly + 0f;
                        InnerRrectpt[(4 * 3) + 2].X = lx; InnerRrectpt[4 * 3 + 2].Y = ly + 0f;
                        InnerRrectpt[(4 * 3) + 3].X = (float)(2 * corner * width); InnerRrectpt[4 * 3 + 3].Y = (float)(2 * inner * height);

                        // Center is the middle of the unenlarged key box, e.g. (166, 80) for the
                        // key traced above.
                        newkeyshapearray[c + r * colquantity].Center.X = lx + (float)(width / 2.0);
                        newkeyshapearray[c + r * colquantity].Center.Y = ly + (float)(height / 2.0);


                        GraphicsPath newpath = new GraphicsPath(FillMode.Winding);
                        newpath.StartFigure();
                        newpath.AddLine(InnerRrectpt[4 * 0 + 0].X, InnerRrectpt[4 * 0 + 0].Y, InnerRrectpt[4 * 0 + 1].X, InnerRrectpt[4 * 0 + 1].Y);
                        // GDI+ measures angles clockwise from the positive x axis, so starting at
                        // 180 with a -90 sweep draws from the left point to the bottom point, the
                        // bottom-left corner; the later arcs start at 90, 0 and 270 with the same
                        // sweep for the remaining corners, and the path joins each segment to the
                        // next.
                        newpath.AddArc(InnerRrectpt[4 * 0 + 2].X, InnerRrectpt[4 * 0 + 2].Y, InnerRrectpt[4 * 0 + 3].X, InnerRrectpt[4 * 0 + 3].Y, 180, -90);
                        newpath.AddLine(InnerRrectpt[4 * 1 + 0].X, InnerRrectpt[4 * 1 + 0].Y, InnerRrectpt[4 * 1 + 1].X, InnerRrectpt[4 * 1 + 1].Y);
                        newpath.AddArc(InnerRrectpt[4 * 1 + 2].X, InnerRrectpt[4 * 1 + 2].Y, InnerRrectpt[4 * 1 + 3].X, InnerRrectpt[4 * 1 + 3].Y, 90, -90);
                        newpath.AddLine(InnerRrectpt[4 * 2 + 0].X, InnerRrectpt[4 * 2 + 0].Y, InnerRrectpt[4 * 2 + 1].X, InnerRrectpt[4 * 2 + 1].Y);
                        newpath.AddArc(InnerRrectpt[4 * 2 + 2].X, InnerRrectpt[4 * 2 + 2].Y, InnerRrectpt[4 * 2 + 3].X, InnerRrectpt[4 * 2 + 3].Y, 0, -90);
                        newpath.AddLine(InnerRrectpt[4 * 3 + 0].X, InnerRrectpt[4 * 3 + 0].Y, InnerRrectpt[4 * 3 + 1].X, InnerRrectpt[4 * 3 + 1].Y);
                        newpath.AddArc(InnerRrectpt[4 * 3 + 2].X, InnerRrectpt[4 * 3 + 2].Y, InnerRrectpt[4 * 3 + 3].X, InnerRrectpt[4 * 3 + 3].Y, 270, -90);
                        newpath.CloseFigure();
                        // KeyRegion holds the filled outline; the path is disposed right after,
                        // once the Region has been built from it.
                        newkeyshapearray[c + r * colquantity].KeyRegion = new Region(newpath);
                        newpath.Dispose();

                    }
                }
            }
            catch (Exception e)
            {
                // The message is read but not used; callers get null rather than a partly filled
                // array.
                var E = e.Message;
                return null;
            }
            return newkeyshapearray;
        }

        /// <summary>
        /// Same layout as the rounded keys, with a 68x57 default key and its own stagger and
        /// margins.
        /// </summary>
        public static KeyShape[] CreateHexagonalKeys(
            int row = 4, int col = 10, float xShift = 0, float yShift = 0,
            float magnification = 1, bool keyRowSteypShift_ONOFF = true,
            float width = 68, float height = 57)
        {
            KeyShape[] newkeyshapearray = null;

            try
            {
                newkeyshapearray = new KeyShape[150];
                for (int init = 0; init < 150; init++)
                {
                    newkeyshapearray[init] = new KeyShape();
                }



                RectangleF grdrct = new RectangleF();
                int rowquantity, colquantity;

                rowquantity = row;
                colquantity = col;

                //change width and height with magnification
                width *= magnification;
                height *= magnification;


                // Row stagger is width / 6.5, about 10.46 at width 68.
                float sizeW = width / 6.50f;
                if (keyRowSteypShift_ONOFF == true) { sizeW *= 1; }
                else { sizeW *= 0; }
                float sizeW_MARGIN = 3f;

                // The negative vertical margin spaces rows height - 3 apart, 54 at the default
                // size, so neighbouring rows' key boxes overlap by 3.
                float sizeH_MARGIN = -3f;

                for (int r = 0; r < rowquantity; r++)
                {
                    for (int c = 0; c < colquantity; c++)
                    {
                        float lx = (xShift + c * (width + sizeW_MARGIN)) + r * sizeW;//leftpoint X for each key
                        float ly = (yShift + r * (height + sizeH_MARGIN));//leftpoint Y for each key

                        grdrct.X = lx - 2f;
                        grdrct.Y = ly - 2f;
                        grdrct.Width = width + 2f * 2f;
                        grdrct.Height = height + 2f * 2f;
                        newkeyshapearray[c + r * colquantity].GradationRect
                            = new RectangleF(grdrct.X, grdrct.Y, grdrct.Width, grdrct.Height);

                        var InnerHexagonal = new PointF[6];
                        // MainAngle is a rotation in radians added to every vertex angle; at 0,
                        // vertex 0 points straight right.
                        double MainAngle = 0.0000 / 1d;

                        var Kcenterx = lx + width / 2;
                        var Kcentery = ly + height / 2;
                        newkeyshapearray[c + r * colquantity].Center.X = lx + width / 2;
                        newkeyshapearray[c + r * colquantity].Center.Y = ly + height / 2;


                        // Vertices sit every 60 degrees on the ellipse inscribed in the key box,
                        // so vertices 0 and 3 touch its left and right edges while the flat top
                        // and bottom lie sin 60 * height / 2 from the center, about 24.7 for
                        // height 57, short of the box; positive sine values fall below the center
                        // on screen.
                        InnerHexagonal[0].X = Kcenterx + width / 2 * (float)Math.Cos((MainAngle + 0.0 * (Math.PI / 3)));
                        InnerHexagonal[0].Y = Kcentery + height / 2 * (float)Math.Sin((MainAngle + 0.0 * (Math.PI / 3)));

                        InnerHexagonal[1].X = Kcenterx + width / 2 * (float)Math.Cos((MainAngle + 1.0 * (Math.PI / 3)));
                        InnerHexagonal[1].Y = Kcentery + height / 2 * (float)Math.Sin((MainAngle + 1.0 * (Math.PI / 3)));

                        InnerHexagonal[2].X = Kcenterx + width / 2 * (float)Math.Cos((MainAngle + 2.0 * (Math.PI / 3)));
                        InnerHexagonal[2].Y = Kcentery + height / 2 * (float)Math.Sin((MainAngle + 2.0 * (Math.PI / 3)));

                        InnerHexagonal[3].X = Kcenterx + width / 2 * (float)Math.Cos((MainAngle + 3.0 * (Math.PI / 3)));
                        InnerHexagonal[3].Y = Kcentery + height / 2 * (float)Math.Sin((MainAngle + 3.0 * (Math.PI / 3)));

                        InnerHexagonal[4].X = Kcenterx + width / 2 * (float)Math.Cos((MainAngle + 4.0 * (Math.PI / 3)));
                        InnerHexagonal[4].Y = Kcentery + height / 2 * (float)Math.Sin((MainAngle + 4.0 * (Math.PI / 3)));

                        InnerHexagonal[5].X = Kcenterx + width / 2 * (float)Math.Cos((MainAngle + 5.0 * (Math.PI / 3)));
                        InnerHexagonal[5].Y = Kcentery + height / 2 * (float)Math.Sin((MainAngle + 5.0 * (Math.PI / 3)));


                        var newpath = new GraphicsPath(FillMode.Winding);
                        newpath.StartFigure();
                        newpath.AddLine(InnerHexagonal[0].X, InnerHexagonal[0].Y, InnerHexagonal[1].X, InnerHexagonal[1].Y);
                        newpath.AddLine(InnerHexagonal[1].X, InnerHexagonal[1].Y, InnerHexagonal[2].X, InnerHexagonal[2].Y);
                        newpath.AddLine(InnerHexagonal[2].X, InnerHexagonal[2].Y, InnerHexagonal[3].X, InnerHexagonal[3].Y);
                        newpath.AddLine(InnerHexagonal[3].X, InnerHexagonal[3].Y, InnerHexagonal[4].X, InnerHexagonal[4].Y);
                        newpath.AddLine(InnerHexagonal[4].X, InnerHexagonal[4].Y, InnerHexagonal[5].X, InnerHexagonal[5].Y);
                        newpath.AddLine(InnerHexagonal[5].X, InnerHexagonal[5].Y, InnerHexagonal[0].X, InnerHexagonal[0].Y);
                        newpath.CloseFigure();
                        // Six lines join the vertices in order, and the last one returns to vertex
                        // 0 to close the hexagon.
                        newkeyshapearray[c + r * colquantity].KeyRegion = new Region(newpath);
                        newpath.Dispose();
                    }
                }
            }
            catch (System.Exception E)
            {
                string e = E.Message;
                return null;

            }
            return newkeyshapearray;
        }

        /// <summary>
        /// Ellipse keys use the same grid, with a 60x50 default key.
        /// </summary>
        public static KeyShape[] CreateEllipseKeys(
            int row = 4, int col = 10, float xShift = 0, float yShift = 0, 
            float magnification = 1, bool keyRowSteypShift_ONOFF = true,
            float width = 60, float height = 50
            )
        {
            KeyShape[] newkeyshapearray = null;

            try
            {
                newkeyshapearray = new KeyShape[150];
                for (int init = 0; init < 150; init++)
                {
                    newkeyshapearray[init] = new KeyShape();
                }

                System.Drawing.RectangleF grdrct = new System.Drawing.RectangleF();
                int rowquantity, colquantity;

                rowquantity = row;
                colquantity = col;


                width *= magnification;
                height *= magnification;


                // Row stagger is width / 12, 5 at width 60.
                float sizeW = width / 12f;
                if (keyRowSteypShift_ONOFF == true) { sizeW *= 1; }
                else { sizeW *= 0; }
                float sizeW_MARGIN = 3f;

                // Gaps between keys are 3 across and 1 down, so ellipse keys sit closer together
                // than the rounded ones.
                float sizeH_MARGIN = 1f;



                for (int r = 0; r < rowquantity; r++)
                {
                    for (int c = 0; c < colquantity; c++)
                    {
                        float lx = (c * (width + sizeW_MARGIN) + xShift) + r * sizeW;//leftpoint X for each key
                        float ly = (r * (height + sizeH_MARGIN) + yShift);//leftpoint Y for each key


                        grdrct.X = lx - 2;
                        grdrct.Y = ly - 2;
                        grdrct.Width = width + 2 * 2;
                        grdrct.Height = height + 2 * 2;
                        newkeyshapearray[c + r * colquantity].GradationRect
                            = new System.Drawing.RectangleF(grdrct.X, grdrct.Y, grdrct.Width, grdrct.Height);


                        newkeyshapearray[c + r * colquantity].Center.X = lx + width / 2;
                        newkeyshapearray[c + r * colquantity].Center.Y = ly + height / 2;

                        var newpath = new System.Drawing.Drawing2D.GraphicsPath(System.Drawing.Drawing2D.FillMode.Winding);

                        newpath.StartFigure();
                      
                        // The ellipse is inscribed in the unenlarged key box, touching it at the
                        // middle of each side.
                        newpath.AddEllipse(lx, ly, width, height);
                        newpath.CloseFigure();
                        newkeyshapearray[c + r * colquantity].KeyRegion = new System.Drawing.Region(newpath);
                        newpath.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                var E = e.Message;
                // As in the other builders, any exception ends in a null return.
                return null;
            }
            return newkeyshapearray;
        }
    }

}
