/*
 * Renders a rrrllt data set into a rlrlll image. The chart sits on the left, sized to the area's
 * aspect ratio and centred in 90% of the content width, with a vertical colour scale on the right.
 * The chart shows interpolated heat-map cells or one cell per raw sample, plus optional labelled
 * contour lines and zone outlines. Chart and scale are drawn into separate images and composited
 * at the end; with no data set only a text message is drawn.
 */
using System;
using System.Collections.Generic;

namespace NORVOLIO
{
    internal class rrrlrl
    {
        private const float MarginScale = 0.1f;

        /// <summary>
        /// May be null, in which case l draws only a message.
        /// </summary>
        private rrrllt dataSet;

        private int cellWidth;

        private int cellHeight;

        private NORVOLIO.Drawing.Color backgroundColor = NORVOLIO.Drawing.Color.White;
        
        /// <summary>
        /// Cell size for the heat map is the grid step divided by r, in integer division, kept at
        /// no less than one so the loops below always advance.
        /// </summary>
        public rrrlrl(rrrllt l, int r)
        {
            this.dataSet = l;
            if (l == null)
            {
                return;
            }
            // Integer division: a grid step of 25 with r = 4 gives 6, and r of zero throws. With a
            // null data set these stay zero, and l returns before using them.
            cellWidth = Math.Max(1, l.fi_.gbp / r);
            cellHeight = Math.Max(1, l.fi_.r / r);
        }
        
        public rlrlll l(rlrrtr l, ltttrr<float> r, bool t, rrrllt.aop ll, rlrrrr[] lr)
        {
            rlrlll image = new rlrlll(l);
            if (this.dataSet == null)
            {
                using (rlrllr g = new rlrllr(image, true))
                {
                    g.lrlr(NORVOLIO.Drawing.Color.White);
                    g.rtr("No Data Set to Render", 16, false, NORVOLIO.Drawing.Color.Black, new rlrrrt(new rlrrrl(0, 0), (rlrrtt)l), rlrllr.amw.t);
                }
                return image;
            }

            // compute chart layout
            float marginX = MarginScale * 100;
            float marginY = MarginScale * 100;
            rlrrrt content = new rlrrrt(marginX, marginY,
                 l.gbp - 2 * marginX,
                 l.r - 2 * marginY);
            rlrrrt chartArea = new rlrrrt(marginX, marginY,
                content.gbk * 0.9f,
                content.gbl);
            rlrrrt scaleArea = new rlrrrt(
                chartArea.rl, marginY,
                content.gbk - chartArea.gbk,
                content.gbl);
            float chartWidth = chartArea.gbk;
            // Sizes the chart to the data area's aspect ratio, width first, shrinking to the
            // available height if needed. A 400 × 400 area in a 720 × 380 chart area would be 720
            // high at full width, so it becomes 380 × 380.
            float aspect = (dataSet.lrt.gbp / (float)dataSet.lrt.r);
            float chartHeight = chartWidth / aspect;
            if (chartHeight > chartArea.gbl)
            {
                chartHeight = chartArea.gbl;
                chartWidth = chartHeight * aspect;
            }
            rlrrrt chartRect = new rlrrrt(chartArea.Center().gba - chartWidth / 2, chartArea.Center().gbb - chartHeight / 2,
                chartWidth, chartHeight);
            rlrlll chartImage = new rlrlll((int)chartRect.gbk, (int)chartRect.gbl);
            // Data units per chart pixel; dividing data coordinates by these maps them into the
            // chart image.
            float scaleX = dataSet.lrt.gbp / (float)chartRect.gbk;
            float scaleY = dataSet.lrt.r / (float)chartRect.gbl;
            using (rlrllr chart = new rlrllr(chartImage, true))
            {
                chart.lrlr(NORVOLIO.Drawing.Color.White);
                if (t)
                {
                    if (dataSet.llt)
                    {
                        int halfWidth = cellWidth / 2;
                        int halfHeight = cellHeight / 2;
                        // Samples the interpolated surface at cell centres across the whole area.
                        // Positions outside the interpolation range return null and leave the
                        // white background.
                        for (int y = halfHeight; y <= dataSet.lrt.r; y += cellHeight)
                        {
                            for (int x = halfWidth; x <= dataSet.lrt.gbp; x += cellWidth)
                            {
                                float? value = dataSet.rl(x, y);
                                if (value != null)
                                {
                                    // The value goes through r.lrlrl with the data set's minimum
                                    // and maximum, and that result picks the colour via r.lrlrt.
                                    float level = r.lrlrl((float)value, dataSet.lrl, dataSet.lrr);
                                    rlrrrr cell = new rlrrrr(x - halfWidth, y - halfHeight, cellWidth, cellHeight);
                                    NORVOLIO.Drawing.Color colour = r.lrlrt(level);
                                    rlrrrt rect = new rlrrrt(cell.gbc / scaleX, cell.gbd / scaleY,
                                        cell.gbe / scaleX, cell.gbf / scaleY);
                                    rect.lr(new rlrrtt(1, 1));
                                    chart.ltr(colour, rect);
                                }
                            }
                        }
                        if (ll != null)
                        {
                            // Contour points are in key coordinates, so they are scaled like the
                            // cells. Each line is labelled with its level, formatted without
                            // decimals.
                            foreach (KeyValuePair<double, List<List<rlrrrl>>> kvp in dataSet.rt(ll))
                            {
                                foreach (List<rlrrrl> line in kvp.Value)
                                {
                                    List<rlrrrl> scaled = new List<rlrrrl>();
                                    foreach (rlrrrl point in line)
                                    {
                                        scaled.Add(new rlrrrl(point.gba / scaleX, point.gbb / scaleY));
                                    }
                                    chart.ttl(scaled, NORVOLIO.Drawing.Color.Black, 1);
                                    chart.trt(scaled, NORVOLIO.Drawing.Color.Black, 12, kvp.Key.ToString("0"));
                                }
                            }
                        }
                    } else
                    {
                        // Without a padded grid, each non-null sample is drawn as a full grid-step
                        // cell centred on its key, coloured through ltttrl.r rather than the
                        // colour map.
                        Dictionary<rlrrlt, float?> points = dataSet.l();
                        int halfStepX = dataSet.fi_.gbp / 2;
                        int halfStepY = dataSet.fi_.r / 2;
                        foreach (KeyValuePair<rlrrlt, float?> kvp in points)
                        {
                            if (kvp.Value != null)
                            {
                                float level = r.lrlrl(kvp.Value.Value, dataSet.lrl, dataSet.lrr);
                                rlrrrr cell = new rlrrrr(kvp.Key.gay - halfStepX, kvp.Key.gaz - halfStepY,
                                    dataSet.fi_.gbp, dataSet.fi_.r);
                                NORVOLIO.Drawing.Color colour = ltttrl.r(level);
                                rlrrrt rect = new rlrrrt(cell.gbc / scaleX, cell.gbd / scaleY,
                                    cell.gbe / scaleX, cell.gbf / scaleY);
                                rect.lr(new rlrrtt(1, 1));
                                chart.ltr(colour, rect);
                            }
                        }
                    }
                }
                // render zones
                if (lr != null)
                {
                    // Zones are in data coordinates and are outlined in black over the cells and
                    // contours.
                    foreach (var zone in lr)
                    {
                        rlrrrt rect = new rlrrrt(zone.gbc / scaleX, zone.gbd / scaleY,
                            zone.gbe / scaleX, zone.gbf / scaleY);
                        chart.lrtr(NORVOLIO.Drawing.Color.Black, rect);
                    }
                }
            }
            rlrlll scaleImage = new rlrlll((int)scaleArea.gbk, (int)scaleArea.gbl);
            using (rlrllr scale = new rlrllr(scaleImage, true))
            {
                scale.lrlr(NORVOLIO.Drawing.Color.White);
                // The bar takes half the scale image width and is inset by 10 at top and bottom.
                float barWidth = scaleImage.lrr * 0.5f;
                rlrrrt bar = new rlrrrt(0, 10, barWidth, scaleImage.lrl - 20);
                // z-scale
                int steps = 50;
                // There are 51 bands (i from 0 to 50). The level advances from r.ltll by r.lrtt /
                // 50 per band, while each band's centre shifts by one band height.
                for (int i = 0; i <= steps; i++)
                {
                    float stepHeight = bar.gbl / steps; // grid height
                    float centre = bar.rt + stepHeight / 2 - (i * bar.gbl / steps);
                    float level = r.ltll + (i * r.lrtt / steps);
                    NORVOLIO.Drawing.Color colour = r.lrlrt(level);
                    rlrrrt band = new rlrrrt(bar.lt, centre - stepHeight, bar.gbk, stepHeight);
                    // Bands overhanging either bar edge are trimmed to it; the others grow by one
                    // unit in height so neighbours overlap.
                    if (band.rt > bar.rt)
                    {
                        band.gbl = bar.rt - band.rr;
                    } else if (band.rr < bar.rr)
                    {
                        band.gbj = bar.rr;
                        band.gbl = band.rt - bar.rr + 1;
                    } else
                    {
                        band.gbl += 1;
                    }
                    scale.ltr(colour, band);

                    // Every fifth band gets a tick and a label, 11 in all; each label is r.lrlrr
                    // of the level against the data's range.
                    if (i % 5 == 0)
                    {
                        float tickY = centre - stepHeight / 2;
                        scale.lltt(
                            NORVOLIO.Drawing.Color.Black,
                            1,
                            new rlrrrl(bar.rl, tickY),
                            new rlrrrl(bar.rl + 7, tickY));

                        // z-scale labels
                        string label = r.lrlrr(level, dataSet.lrl, dataSet.lrr).ToString("0");
                        scale.lrrr(label, 8, false, NORVOLIO.Drawing.Color.Black, new rlrrrl(bar.rl + 10, tickY), rlrllr.amw.rl);
                    }
                }

                scale.lrtr(NORVOLIO.Drawing.Color.Black, bar);
            }

            // Composites in order: background, chart image at chartRect, a black frame over it,
            // then the scale image.
            using (rlrllr g = new rlrllr(image, true))
            {
                g.lrlr(backgroundColor);
                g.tr(chartImage, chartRect);
                g.lrtr(NORVOLIO.Drawing.Color.Black, chartRect);
                g.tr(scaleImage, scaleArea);
               
            }
            return image;
        }
    }
}
