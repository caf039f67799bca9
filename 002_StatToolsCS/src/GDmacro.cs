/*
 * Maps data values to pixel positions for a plot inside a panel and keeps the state used to pan
 * and zoom that plot. The constructors scale a plot rectangle laid out for a 400-pixel-wide panel
 * by the real panel width. setXYMinMax and its siblings then set the visible data range and the
 * data-per-pixel factors. calcX/calcY and their inverses map between data and pixels over that
 * range, while moveMouse and controlMouseWheel shift or scale the range in place. A separate
 * per-dimension store, sized by setMdimNum, holds ranges for several variables, and any one of
 * them can be copied onto the X or Y axis.
 */
using System;
using System.Windows.Forms;
using ixneTec;

namespace StatToolsCS
{
    class GDmacro
    {
        /************************/
        private int panelWidth,panelHeight;

        /// <summary>
        /// Plot-area edges in panel pixels, given here for a 400-wide panel and rescaled in the
        /// constructor. Iy_str (bottom) is larger than Iy_end (top), so Y pixels fall as data
        /// values rise.
        /// </summary>
        private int Ix_str = 40;
        private int Ix_end = 360;
        private int Iy_str = 360;
        private int Iy_end = 40;
        private int Ielip_size;

        /// <summary>
        /// Visible data range. m_HLeng_Pixel and m_VLeng_Pixel are data units per pixel, derived
        /// from it and used only by moveMouse to turn a pixel drag into a data shift.
        /// </summary>
        private double m_Xmin, m_Xmax, m_Ymin, m_Ymax;
        private double m_HLeng_Pixel, m_VLeng_Pixel;

        /// <summary>
        /// Axis range, tick step and count, filled either by MathMisc.calcMinMaxIncl or by the
        /// explicit-value setters. Nothing here reads them except the getters.
        /// </summary>
        private double m_AxisXmin, m_AxisXmax, m_InclX;
        private int m_NdX;
        private double m_AxisYmin, m_AxisYmax, m_InclY;
        private int m_NdY;

        /// <summary>
        /// Drag gate for moveMouse: any nonzero value lets it pan, and 0 blocks it.
        /// </summary>
        private int m_mouseLButtonDownPressed;

        private int m_bShiftKeyPressed;
        private int m_bControlKeyPressed;
        private int m_bAltKeyPressed;

        /// <summary>
        /// Previous (Mae) and current (Ima) mouse positions. Both start at -1, which moveMouse
        /// treats as not yet set.
        /// </summary>
        private int m_mouseMae_x, m_mouseMae_y, m_mouseIma_x, m_mouseIma_y;

        private double graphic_ratio = 1.0;
        /// <summary>
        /// Passed unchanged as the third argument to every calcMinMaxIncl call.
        /// </summary>
        private int Param_calcMinMaxIncl;
        /// <summary>
        /// Per-dimension store. Every array has length m_Dnum once setMdimNum has run, and valid
        /// indices are 0..m_Dnum-1.
        /// </summary>
        private int m_Dnum;
        private double[] m_Dmins;
        private double[] m_Dmaxs;
        private double[] m_AxisDmins;
        private double[] m_AxisDmaxs;
        private double[] m_InclDs;
        private int[] m_NdXs;

        /************************/
        public GDmacro(Int32 width,Int32 height)
        {
            panelWidth=width; panelHeight=height;
            // Only the width sets the ratio, and it scales the Y edges as well. Example: width 800
            // gives ratio 2.0, so X runs 80..720, Y runs 720 (bottom) to 80 (top), and the marker
            // size is 12.
            graphic_ratio = panelWidth / 400.0;
            Ix_str = (int)(Ix_str * graphic_ratio);
            Ix_end = (int)(Ix_end * graphic_ratio);
            Iy_str = (int)(Iy_str * graphic_ratio);
            Iy_end = (int)(Iy_end * graphic_ratio);
            Ielip_size = (int)(6 * graphic_ratio);

            Param_calcMinMaxIncl = 3;

            // -1 marks "no position yet", so moveMouse ignores drags until setMouseXYMae stores a
            // real point.
            m_mouseMae_x = -1;
            m_mouseMae_y = -1;
            m_mouseIma_x = -1;
            m_mouseIma_y = -1;


        }
        /************************/
        public GDmacro(Int32 width, Int32 height,
		       Int32 xstr, Int32 xend,Int32 ystr, Int32 yend)
        {
            panelWidth = width; panelHeight = height;
            // The given edges are in 400-wide reference units and are scaled by the same ratio as
            // the defaults, so passing 40,360,360,40 matches the first constructor.
            Ix_str = xstr; Ix_end = xend; Iy_str = ystr; Iy_end = yend;
            graphic_ratio = panelWidth / 400.0;
            Ix_str = (int)(Ix_str * graphic_ratio);
            Ix_end = (int)(Ix_end * graphic_ratio);
            Iy_str = (int)(Iy_str * graphic_ratio);
            Iy_end = (int)(Iy_end * graphic_ratio);
            Ielip_size = (int)(6 * graphic_ratio);

            Param_calcMinMaxIncl = 3;

            m_mouseMae_x = -1;
            m_mouseMae_y = -1;
            m_mouseIma_x = -1;
            m_mouseIma_y = -1;

        }
        /************************/
        public void setElipSize(Int32 size) { Ielip_size = size; }
        /************************/
        public void setXYMinMax(double xmin,double xmax,
                                double ymin,double ymax)
        {
            m_Xmin = xmin;
            m_Xmax = xmax;
            m_Ymin = ymin;
            m_Ymax = ymax;
            // Data units per pixel. Example: range 0..640 over pixels 80..720 gives 1.0. The
            // vertical factor takes the absolute value because Iy_end is less than Iy_str. Equal
            // edges give an infinite or NaN factor, not an exception.
            m_HLeng_Pixel = (m_Xmax - m_Xmin) / (Ix_end - Ix_str);
            m_VLeng_Pixel = (m_Ymax - m_Ymin) / Math.Abs(Iy_end - Iy_str);
        }
        /************************/
        public void setXMinMax(double xmin,double xmax)
        {
            m_Xmin = xmin; m_Xmax = xmax;
            m_HLeng_Pixel = (m_Xmax-m_Xmin)/(Ix_end-Ix_str);
        }
        /************************/
        public void setYMinMax(double ymin,double ymax)
        {
            m_Ymin=ymin; m_Ymax=ymax;
            m_VLeng_Pixel = (m_Ymax-m_Ymin)/Math.Abs(Iy_end-Iy_str);
        }
        /************************/
        public void setAxisXYMinMax(double xmin,double xmax,
                                    double ymin,double ymax)
        {
            MathMisc mtMisc = new MathMisc();

            // Collapses a range narrower than 1e-10 in absolute terms and 1e-5 relative to xmin to
            // a single value before the axis is computed. When xmin is 0 the relative test yields
            // NaN or Infinity and fails, so no snap happens.
            if(Math.Abs(xmin-xmax)<1.0E-10 && Math.Abs(xmin-xmax)/Math.Abs(xmin)<1.0E-5)
                xmax = xmin;
            if(Math.Abs(ymin-ymax)<1.0E-10 && Math.Abs(ymin-ymax)/Math.Abs(ymin)<1.0E-5)
                ymax = ymin;


            // The axis range, step and count are written straight into the X and Y axis fields via
            // ref. The visible range m_Xmin..m_Ymax is not touched.
            mtMisc.calcMinMaxIncl(xmin,xmax,Param_calcMinMaxIncl,
                                  ref m_AxisXmin,ref m_AxisXmax,
                                  ref m_InclX,ref m_NdX);
            mtMisc.calcMinMaxIncl(ymin,ymax,Param_calcMinMaxIncl,
                                  ref m_AxisYmin,ref m_AxisYmax,
                                  ref m_InclY,ref m_NdY);
        }
        /************************/
        public void setAxisXMinMax(double xmin,double xmax)
        {
            MathMisc mtMisc = new MathMisc();

            if (Math.Abs(xmin - xmax) < 1.0E-10 && Math.Abs(xmin - xmax) / Math.Abs(xmin) < 1.0E-5)
                xmax = xmin;

            mtMisc.calcMinMaxIncl(xmin,xmax,Param_calcMinMaxIncl,
                                  ref m_AxisXmin,ref m_AxisXmax,
                                  ref m_InclX,ref m_NdX);
        }
        /************************/
        public void setAxisYMinMax(double ymin,double ymax)
        {
            LOG log = new LOG();

            MathMisc mtMisc = new MathMisc();

            if (Math.Abs(ymin - ymax) < 1.0E-10 && Math.Abs(ymin - ymax) / Math.Abs(ymin) < 1.0E-5)
                ymax = ymin;

            mtMisc.calcMinMaxIncl(ymin,ymax,Param_calcMinMaxIncl,
                                  ref m_AxisYmin,ref m_AxisYmax,
                                  ref m_InclY,ref m_NdY);
        }
        /************************/
        public void setAxisXYMinMax(double xmin,double xmax,double xincl,int nx,
                                    double ymin,double ymax,double yincl,int ny)
        {
            // These overloads store the axis values as given, with no snapping and no call to
            // calcMinMaxIncl.
            m_AxisXmin = xmin;  m_AxisXmax = xmax;
            m_InclX = xincl;    m_NdX = nx;
            m_AxisYmin = ymin;  m_AxisYmax = ymax;
            m_InclY = yincl;    m_NdY = ny;
        }
        /************************/
        public void setAxisXMinMax(double xmin,double xmax,double xincl,
                                   int nx)
        {
            m_AxisXmin = xmin;  m_AxisXmax = xmax;
            m_InclX = xincl;    m_NdX = nx;
        }
        /************************/
        public void setAxisYMinMax(double ymin,double ymax,double yincl,
                                   int ny)
        {
            m_AxisYmin = ymin;  m_AxisYmax = ymax;
            m_InclY = yincl;    m_NdY = ny;
        }
        /************************/
        public Int32 getElipSize() { return Ielip_size; }
        /************************/
        public double getGraphicRatio() { return graphic_ratio; }
        /************************/
        public void getXYMinMax(ref double xmin,ref double xmax,
                                ref double ymin,ref double ymax)
        {
            xmin = m_Xmin;
            xmax = m_Xmax;
            ymin = m_Ymin;
            ymax = m_Ymax;
        }
        /************************/
        public void getXMinMax(ref double xmin,ref double xmax) {
            xmin = m_Xmin; xmax = m_Xmax;}
        /************************/
        public void getYMinMax(ref double ymin,ref double ymax)
        {
            ymin = m_Ymin; ymax = m_Ymax;
        }
        /************************/
        public void getAxisXYMinMax(ref double xmin, ref double xmax,
                                    ref double xincl, ref Int32 xNd,
                                    ref double ymin, ref double ymax,
                                    ref double yincl, ref Int32 yNd)
        {
            xmin = m_AxisXmin; xmax = m_AxisXmax;
            xincl = m_InclX; xNd = m_NdX;
            ymin = m_AxisYmin; ymax = m_AxisYmax;
            yincl = m_InclY; yNd = m_NdY;
        }
        /************************/
        public void getAxisXMinMax(ref double xmin,ref double xmax,
                                   ref double xincl,ref Int32 xNd)
        {
            xmin = m_AxisXmin; xmax = m_AxisXmax;
            xincl = m_InclX; xNd = m_NdX;
        }
        /************************/
        public void getAxisYMinMax(ref double ymin,ref double ymax,
                                   ref double yincl,ref Int32 yNd)
        {
            ymin = m_AxisYmin; ymax = m_AxisYmax;
            yincl = m_InclY; yNd = m_NdY;
        }
        /************************/
        public void getXYStrEnd(ref Int32 xstr,ref Int32 xend,
                                ref Int32 ystr,ref Int32 yend)
        {
            xstr = Ix_str; xend = Ix_end; ystr = Iy_str; yend = Iy_end;
        }
        /************************/
        public void getXStrEnd(ref Int32 xstr,ref Int32 xend)
        {
            xstr = Ix_str; xend = Ix_end;
        }
        /************************/
        public void getYStrEnd(ref Int32 ystr,ref Int32 yend)
        {
            ystr = Iy_str; yend = Iy_end;
        }
        /************************/
        public Int32 calcX(double x)
        {
            // Linear map from data to pixel, truncated toward zero by the int cast. Example: range
            // 0..10 over pixels 80..720 maps x=2.5 to 80+0.25*640=240. Values outside the range
            // map outside the plot area, because there is no clamping.
            return(Ix_str+(int)((x-m_Xmin)/(m_Xmax-m_Xmin)*(Ix_end-Ix_str)));
        }
        /************************/
        public double calcInverseX(Int32 ix)
        {
            // Exact inverse of calcX, returning a double without truncation, so
            // calcInverseX(calcX(x)) can differ from x by up to one pixel's worth of data.
            return (ix - Ix_str) * (m_Xmax - m_Xmin) / (Ix_end - Ix_str) + m_Xmin;
        }
        /************************/
        public Int32 calcY(double y)
        {
            // (Iy_end-Iy_str) is negative, so larger y gives a smaller pixel. Example: range 0..10
            // over 720..80 maps y=2.5 to 720-160=560. Truncation rounds toward Iy_str.
            return(Iy_str+(int)((y-m_Ymin)/(m_Ymax-m_Ymin)*(Iy_end-Iy_str)));
        }
        /************************/
        public double calcInverseY(Int32 iy)
        {
            return (iy - Iy_str) * (m_Ymax - m_Ymin) / (Iy_end - Iy_str) + m_Ymin;
        }
        /************************/
        public void setMouseXYMae(Int32 x, Int32 y)
        {
            m_mouseMae_x = x;
            m_mouseMae_y = y;
        }
        /************************/
        public void getMouseXYMae(ref Int32 x, ref Int32 y)
        {
            x = m_mouseMae_x;
            y = m_mouseMae_y;
        }
        /************************/
        public void setMouseXYIma(Int32 x, Int32 y)
        {
            m_mouseIma_x = x;
            m_mouseIma_y = y;
        }
        /************************/
        public void getMouseXYIma(ref Int32 x,ref Int32 y)
        {
            x = m_mouseIma_x;
            y = m_mouseIma_y;
        }
        /************************/
        public void moveMouse(Int32 x,Int32 y)
        {
            // Panning needs the button flag set and a stored previous point. Moves whose squared
            // distance from the Mae point is under 200 (about 14 pixels) are ignored and leave all
            // state unchanged.
            if(m_mouseLButtonDownPressed==0)        return;
            if(m_mouseMae_x<0 || m_mouseMae_y<0)    return;
            Int32 idiff = m_mouseMae_x-x;
            Int32 jdiff = m_mouseMae_y - y;
            if(idiff*idiff+jdiff*jdiff<200)         return;

            // The positions shift one step. The pan amount is measured from the old Ima point to
            // (x,y), not from the Mae point used in the distance check.
            m_mouseMae_x = m_mouseIma_x; m_mouseMae_y = m_mouseIma_y;
            m_mouseIma_x = x; m_mouseIma_y = y;
            double xdiff = m_HLeng_Pixel*(m_mouseIma_x - m_mouseMae_x);
            double ydiff = m_VLeng_Pixel*(m_mouseIma_y - m_mouseMae_y);
            // X is subtracted so the data follows the cursor, and Y is added because screen Y
            // grows downward. Example: 0.5 units per pixel and a 20-pixel move right shift both X
            // limits down by 10. The per-pixel factors stay valid because the range width is
            // unchanged.
            m_Xmin -= xdiff; m_Xmax -= xdiff;
            m_Ymin += ydiff; m_Ymax += ydiff;
        }
        /************************/
        public void controlMouseWheel(MouseEventArgs e)
        {
            double block_rate = 0.03;
            LOG log = new LOG();

            // Delta is a multiple of 120 per wheel notch, so only the sign of imove matters below.
            // A zero result takes the zoom-out branch.
            Int32 imove =
                 e.Delta * SystemInformation.MouseWheelScrollLines / 120 ;

            // Zooming keeps the centre fixed and scales the half-widths by 3%. Example: 0..10
            // becomes 0.15..9.85 when zooming in, or -0.15..10.15 when zooming out.
            double xc = (m_Xmin + m_Xmax) / 2.0;
            double xw = m_Xmax - xc;

            double yc = (m_Ymin + m_Ymax) / 2;
            double yw = m_Ymax - yc;

            if (imove > 0)
            {   //do zoomDown
                xw *= (1.0 - block_rate);
                yw *= (1.0 - block_rate);
            }
            else
            {   //do zoomUp
                xw *= (1.0 + block_rate);
                yw *= (1.0 + block_rate);
            }

            m_Xmin = xc - xw; m_Xmax = xc + xw;
            // The per-pixel factors are recomputed because the range width changed, and moveMouse
            // depends on them. Axis fields are left as they were.
            m_HLeng_Pixel = (m_Xmax - m_Xmin) / (Ix_end - Ix_str);

            m_Ymin = yc - yw; m_Ymax = yc + yw;
            m_VLeng_Pixel = (m_Ymax - m_Ymin) / Math.Abs(Iy_end - Iy_str);
        }
        /************************/
        public void setButtonDownPressed(Int32 button)
		{ m_mouseLButtonDownPressed = button; }
        /************************/
        public int getLButtonDownPressed()
            { return m_mouseLButtonDownPressed; }
        /************************/
        public void setShiftKeyPressState(Int32 on_off)
            {m_bShiftKeyPressed=on_off;}
        /************************/
        public int getShiftKeyPressState()
            {return m_bShiftKeyPressed;}
        /************************/
        public void setControlKeyPressState(Int32 on_off)
            {m_bControlKeyPressed=on_off;}
        /************************/
        public int getControlKeyPressState()
            {return m_bControlKeyPressed;}
        /************************/
        public void setAltKeyPressState(Int32 on_off)
            {m_bAltKeyPressed=on_off;}
        /************************/
        public int getAltKeyPressState()
            {return m_bAltKeyPressed;}
        /************************/
        public void setMdimNum(Int32 dimnum)
        {
            LOG log = new LOG();

            // A non-positive count is logged and the existing arrays and m_Dnum are kept.
            if(dimnum<=0)
            {
                log.trace((int)LOG.LogKind.ERROR_,"GDmacro.setMdimNum; dimnum<= 0\n");
                return;
            }
            // Allocates fresh arrays, so all ranges set earlier for any dimension are discarded.
            // This must run before any other Mdim call, because until then m_Dnum is 0 and those
            // calls log an error and return.
            m_Dnum=dimnum;
            m_Dmins=new double[dimnum];
            m_Dmaxs=new double[dimnum];
            m_AxisDmins=new double[dimnum];
            m_AxisDmaxs=new double[dimnum];
            m_InclDs=new double[dimnum];
            m_NdXs=new Int32[dimnum];
        }
        /************************/
        public void setMdimMinMaxAxisMixMax(Int32 idx,
                                            double dmin,double dmax)
        {
            LOG log = new LOG();

            // Each Mdim accessor first checks that the store exists and then that idx is in range.
            // It logs and returns without change on failure, and the getters leave their ref
            // arguments as passed.
            if(m_Dnum<=0)
            {
                log.trace((int)LOG.LogKind.ERROR_,
                "GDmacro.setMdimMinMaxAxisMixMax; m_Dnum <= 0\n");
                return;
            }
            if(idx<0 || idx>=(m_Dnum))
            {
                log.trace((int)LOG.LogKind.ERROR_,
                "GDmacro.setMdimMinMaxAxisMixMax; idx("+idx.ToString()+") < 0 || idx > m_Dnum("+
                          m_Dnum.ToString()+")\n");
                return;
            }
            // Stores the raw range and then derives axis values from it through calcMinMaxIncl
            // into locals. Unlike setAxisXMinMax, no near-equal snap is applied first.
            m_Dmins[idx]=dmin;
            m_Dmaxs[idx]=dmax;

            MathMisc mtMisc= new MathMisc();
            double axisStr=0.0,axisEnd=0.0,incl=0.0;
            Int32 nd=0;
            mtMisc.calcMinMaxIncl(m_Dmins[idx],m_Dmaxs[idx],
                                  Param_calcMinMaxIncl,
                                  ref axisStr,ref axisEnd,
                                  ref incl,ref nd);
            m_AxisDmins[idx]=axisStr;
            m_AxisDmaxs[idx]=axisEnd;
            m_InclDs[idx]=incl;
            m_NdXs[idx]=nd;
        }
        /************************/
        public void setMdimMinMax_Manual(Int32 idx,double dmin,double dmax)
        {
            LOG log = new LOG();

            if(m_Dnum<=0)
            {
                log.trace((int)LOG.LogKind.ERROR_,"GDmacro.setMdimMinMax_Manual; m_Dnum <= 0\n");
                return;
            }
            if(idx<0 || idx >= (m_Dnum))
            {
                log.trace((int)LOG.LogKind.ERROR_,
                "GDmacro.setMdimMinMax_Manual; idx("+idx.ToString()+") < 0 || idx > m_Dnum("+
                          m_Dnum.ToString()+")\n");
                return;
            }
            // Sets the raw range only. This method and setMdimMinMax do the same thing, and the
            // stored axis values for idx are left as they were.
            m_Dmins[idx]=dmin;
            m_Dmaxs[idx]=dmax;
      }
        /************************/
        public void setMdimAxisMixMax_Manual(Int32 idx,
                                             double dmin,double dmax,
                                             double incl,Int32 Nd)
        {
            LOG log = new LOG();
            if(m_Dnum<=0)
            {
                log.trace((int)LOG.LogKind.ERROR_,"GDmacro.setMdimAxisMixMax_Manual; m_Dnum <= 0\n");
                return;
            }
            if(idx<0 || idx >= (m_Dnum))
            {
                log.trace((int)LOG.LogKind.ERROR_,
                "GDmacro.setMdimAxisMixMax_Manual; idx("+idx.ToString()+") < 0 || idx > m_Dnum("+
                          m_Dnum.ToString()+")\n");
                return;
            }
            // Sets the axis values only, as given, leaving the raw range for idx untouched.
            m_AxisDmins[idx]=dmin;
            m_AxisDmaxs[idx]=dmax;
            m_InclDs[idx]=incl;
            m_NdXs[idx]=Nd;
          }
        /************************/
        public void setMdimMinMax(Int32 idx,double dmin,double dmax)
        {
            LOG log = new LOG();
            if(m_Dnum<=0)
            {
                log.trace((int)LOG.LogKind.ERROR_,"GDmacro.setMdimMinMax; m_Dnum <= 0\n");
                return;
            }
            if(idx<0 || idx >= (m_Dnum))
            {
                log.trace((int)LOG.LogKind.ERROR_,
                "GDmacro.setMdimMinMax; idx("+idx.ToString()+") < 0 || idx > m_Dnum("+
                          m_Dnum.ToString()+")\n");
                return;
            }
            m_Dmins[idx]=dmin;
            m_Dmaxs[idx]=dmax;
        }
        /************************/
        public void getMdimMinMaxAxisMixMax(Int32 idx,
                                            ref double dMin,ref double dMax,
                                            ref double axisMin,ref double axisMax,
                                            ref double axisIncl,ref Int32 axisNd)
        {
            LOG log = new LOG();
            if(m_Dnum<=0)
            {
                log.trace((int)LOG.LogKind.ERROR_,
                "GDmacro.getMdimMinMaxAxisMixMax; m_Dnum <= 0\n");
                return;
            }
            if(idx<0 || idx >= (m_Dnum))
            {
                log.trace((int)LOG.LogKind.ERROR_,
                "GDmacro.getMdimMinMaxAxisMixMax; idx("+idx.ToString()+") < 0 || idx > m_Dnum("+
                          m_Dnum.ToString()+")\n");
                return;
            }
            // Returns both the raw range and the axis values for idx exactly as stored; nothing is
            // recomputed.
            dMin=m_Dmins[idx];
            dMax=m_Dmaxs[idx];
            axisMin=m_AxisDmins[idx];
            axisMax=m_AxisDmaxs[idx];
            axisIncl=m_InclDs[idx];
            axisNd=m_NdXs[idx];
        }
        /************************/
        public void getMdimMinMax(Int32 idx,ref double dmin,ref double dmax)
        {
            LOG log = new LOG();
            if(m_Dnum<=0)
            {
                log.trace((int)LOG.LogKind.ERROR_,"GDmacro.getMdimMinMax; m_Dnum <= 0\n");
                return;
            }
            if(idx<0 || idx >= (m_Dnum))
            {
                log.trace((int)LOG.LogKind.ERROR_,
                "GDmacro.getMdimMinMax; idx("+idx.ToString()+") < 0 || idx > m_Dnum("+
                          m_Dnum.ToString()+")\n");
                return;
            }
            dmin=m_Dmins[idx];
            dmax=m_Dmaxs[idx];
        }
        /************************/
        public void setMdimAxisToX(Int32 idx)
        {
            LOG log = new LOG();

            if(m_Dnum<=0)
            {
                log.trace((int)LOG.LogKind.ERROR_,"GDmacro.setMdimAxisToX; m_Dnum <= 0\n");
                return;
            }
            if(idx<0 || idx >= (m_Dnum))
            {
                log.trace((int)LOG.LogKind.ERROR_,
                "GDmacro.setMdimAxisToX; idx("+idx.ToString()+") < 0 || idx > m_Dnum("+
                          m_Dnum.ToString()+")\n");
                return;
            }
            // Copies dimension idx onto the X axis fields. m_HLeng_Pixel is not recomputed here,
            // so the trace lines below log the factor left by the last X range change.
            m_Xmin=m_Dmins[idx];
            m_Xmax=m_Dmaxs[idx];
            m_AxisXmin=m_AxisDmins[idx];
            m_AxisXmax=m_AxisDmaxs[idx];
            m_InclX=m_InclDs[idx];
            m_NdX=m_NdXs[idx];
            log.trace((int)LOG.LogKind.TRACE,"GDmacro.setMdimAxisToX;m_Xmin="+m_Xmin.ToString()+"\n");
            log.trace((int)LOG.LogKind.TRACE,"GDmacro.setMdimAxisToX;m_Xmax="+m_Xmax.ToString()+"\n");
            log.trace((int)LOG.LogKind.TRACE,"GDmacro.setMdimAxisToX;m_AxisXmin="+m_AxisXmin.ToString()+"\n");
            log.trace((int)LOG.LogKind.TRACE,"GDmacro.setMdimAxisToX;m_AxisXmax="+m_AxisXmax.ToString()+"\n");

            log.trace((int)LOG.LogKind.TRACE,"GDmacro.setMdimAxisToX;m_HLeng_Pixel = "+m_HLeng_Pixel.ToString()+"\n");
            log.trace((int)LOG.LogKind.TRACE, "GDmacro.setMdimAxisToX;m_VLeng_Pixel = " + m_VLeng_Pixel.ToString() + "\n");



        }
        /************************/
        public void setMdimAxisToY(Int32 idx)
        {
            LOG log = new LOG();

            if(m_Dnum<=0)
            {
                log.trace((int)LOG.LogKind.ERROR_,"GDmacro.setMdimAxisToY; m_Dnum <= 0\n");
                return;
            }
            if(idx<0 || idx >= (m_Dnum))
            {
                log.trace((int)LOG.LogKind.ERROR_,
                "GDmacro.setMdimAxisToY; idx("+idx.ToString()+") < 0 || idx > m_Dnum("+
                          m_Dnum.ToString()+")\n");
                return;
            }
            // Same copy for the Y axis. m_VLeng_Pixel keeps its previous value here too, and
            // nothing is traced.
            m_Ymin=m_Dmins[idx];
            m_Ymax=m_Dmaxs[idx];
            m_AxisYmin=m_AxisDmins[idx];
            m_AxisYmax=m_AxisDmaxs[idx];
            m_InclY=m_InclDs[idx];
            m_NdY=m_NdXs[idx];

        }
        /************************/
    }
}
