/*
 * Works out how many units to draw for acceptance sampling of a lot and how many for a spot check,
 * using decimal quantities and whole boxes derived from the package size; both results are capped
 * at the lot quantity.
 */
using System;

namespace Elrenex.Wms.Client.Utils
{
    /// <summary>
    /// 验收抽样数量
    /// </summary>
    public static class SampleUtils
    {
        /// <summary>
        /// 每个抽样整件取的最小包装数
        /// </summary>
        private const decimal PIECES_PER_BOX = 3;

        /// <summary>
        /// 按批抽样：整件 2 件及以下全抽，50 件及以下抽 3 件，以上每增加 50 件（不足按 50 计）加抽 1 件；
        /// 每件取 3 个最小包装，零头另取至多 3 个。销后退回加倍抽取整件。结果不超过数量。
        /// </summary>
        public static decimal CalcSampleQty(decimal qty, decimal packageQty, bool isReturn)
        {
            if (qty <= 0)
            {
                return 0;
            }
            if (packageQty <= 0)
            {
                return Math.Min(qty, PIECES_PER_BOX);
            }

            // Only whole boxes count. For example, qty 1037 with packageQty 10 gives 103 boxes and
            // 5 sampled boxes (3 + ceil(53/50)), with a remainder of 7, so 5×3 + 3 = 18 units, or
            // 10×3 + 3 = 33 for a return.
            var boxes = Math.Floor(qty / packageQty);
            var sampleBoxes = boxes <= 2 ? boxes : 3 + Math.Ceiling(Math.Max(0, boxes - 50) / 50);
            if (isReturn)
            {
                sampleBoxes = Math.Min(boxes, sampleBoxes * 2);
            }

            var remainder = qty - boxes * packageQty;
            var sample = sampleBoxes * Math.Min(packageQty, PIECES_PER_BOX) + Math.Min(remainder, PIECES_PER_BOX);
            return Math.Min(qty, sample);
        }

        /// <summary>
        /// 抽检代抽样：每批取一个包装，按整件抽检时取一整件，否则取一个最小包装。结果不超过数量。
        /// </summary>
        public static decimal CalcSpotCheckQty(decimal qty, decimal packageQty, bool isBox)
        {
            if (qty <= 0)
            {
                return 0;
            }
            return Math.Min(qty, isBox && packageQty > 0 ? packageQty : 1);
        }
    }
}
