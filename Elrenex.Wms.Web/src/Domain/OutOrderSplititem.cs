using System;
using System.Collections.Generic;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Not a ModelBase, so it has no Id and uses reference equality. StockQty and OccupyQty record
    /// the stock and occupied amounts, and Qty is the amount to take off the shelf. Nothing here
    /// computes or checks one quantity from another. PullLocations and PutawayLocations start as
    /// empty lists on every new instance.
    /// </summary>
    public class OutOrderSplititem
    {

        #region 持久化字段
        /// <summary>
        /// 货主
        /// </summary>
        public string OwnerId { get; set; }
     
        /// <summary>
        /// 货主名称
        /// </summary>
        public string OwnerName { get; set; }
     
        /// <summary>
        /// 货主编码
        /// </summary>
        public string OwnerCode { get; set; }
     
     
        /// <summary>
        /// 商品
        /// </summary>
        public string WareId { get; set; }
     
        /// <summary>
        /// 商品名称
        /// </summary>
        public string WareName { get; set; }
     
        /// <summary>
        /// 商品编码
        /// </summary>
        public string WareCode { get; set; }
     
        /// <summary>
        /// 规格
        /// </summary>
        public string WareSpec { get; set; }
     
        /// <summary>
        /// 箱规
        /// </summary>
        public Decimal PackageQty { get; set; }
     
        /// <summary>
        /// 拣货库位
        /// </summary>
        public string LocationId { get; set; }
     
        /// <summary>
        /// 拣货库位编码
        /// </summary>
        public string LocationCode { get; set; }
     
        /// <summary>
        /// 上架在拣货区库位
        /// </summary>
        public string PutawayLocationId { get; set; }
     
        /// <summary>
        /// 上架在拣货区库位编码
        /// </summary>
        public string PutawayLocationCode { get; set; }
     
     
        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }
     
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }
     
        /// <summary>
        /// 有效期
        /// </summary>
        public string ExpireDate { get; set; }
     
        /// <summary>
        /// 灭菌批号
        /// </summary>
        public string SterilizationBatchNo { get; set; }
     
        /// <summary>
        /// 质量状况
        /// </summary>
        public bool Qualified { get; set; }
     
     
        /// <summary>
        /// 库存数量
        /// </summary>
        public Decimal StockQty { get; set; }
     
        /// <summary>
        /// 占有数量
        /// </summary>
        public Decimal OccupyQty { get; set; }
     
     
        /// <summary>
        /// 下架数量
        /// </summary>
        public Decimal Qty { get; set; }
     
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitId { get; set; }
     
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName { get; set; }
     
        /// <summary>
        /// 整件单位
        /// </summary>
        public string PackageUnitId { get; set; }
     
        /// <summary>
        /// 整件单位名称
        /// </summary>
        public string PackageUnitName { get; set; }
     
        /// <summary>
        /// 箱码
        /// </summary>
        public string BoxCode { get; set; }
     
     
     
        /// <summary>
        /// 可拣区
        /// </summary>
        public IList<StockLocation> PullLocations { get; set; } = new List<StockLocation>();
     
        /// <summary>
        /// 上架拣货区
        /// </summary>
        public IList<StockLocation> PutawayLocations { get; set; } = new List<StockLocation>();
    }
    #endregion

    /// <summary>
    /// A location entry with its own stock and occupied quantities. Equality and hashing depend
    /// only on LocationId.
    /// </summary>
    public class StockLocation
    {
        /// <summary>
        /// 仓库
        /// </summary>
        public string WarehouseId { get; set; }

        /// <summary>
        /// 库区
        /// </summary>
        public string AreaId { get; set; }

        /// <summary>
        /// 库位
        /// </summary>
        public string LocationId { get; set; }

        /// <summary>
        /// 库位编码
        /// </summary>
        public string LocationCode { get; set; }

        /// <summary>
        /// 库位名称
        /// </summary>
        public string LocationName { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 占用数量
        /// </summary>
        public decimal OccupyQty { get; set; }

        /// <summary>
        /// Two entries for the same LocationId are equal even when Qty or OccupyQty differ, so
        /// Distinct, Contains or a HashSet keeps one entry per location.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The argument is cast directly, so it is expected to be a StockLocation.
            return this.LocationId == ((StockLocation)obj).LocationId;
        }
        /// <summary>
        /// Hashes on LocationId alone, which matches Equals. LocationId must be set before the
        /// object goes into a hash-based collection and must not change while it is there.
        /// </summary>
        public override int GetHashCode()
        {
            // A null LocationId would make this call throw.
            return LocationId.GetHashCode();
        }
    }
}
