using Microsoft.Extensions.DependencyInjection;
using Elrenex.Wms.Client.Services;
using System.Windows.Forms;
using Microsoft.Extensions.Configuration;
using System.Net.Http;
using Microsoft.Extensions.Configuration.Json;
using System.Net.NetworkInformation;
using Elrenex.Api.Reqeust;
using Elrenex.Api.Reponse;
using System.Collections.Concurrent;
using Elrenex.Api;

namespace Elrenex.Wms.Client.Common
{
    /// <summary>
    /// Permission codes for screens and actions. Each value is a dotted path: a module root ("bd",
    /// "sys", "ord", ...), then a screen, then an action. So "bd.ware.add" sits under "bd.ware",
    /// which sits under "bd". Refer to the constant itself rather than building the string from the
    /// constant's name, because the stored value is what counts. These are const, so every assembly
    /// that uses one compiles the literal into itself, and changing a value means rebuilding those
    /// callers too. The compiler does not check that values are unique, so a new code must not
    /// reuse an existing string.
    /// </summary>
    public class AuthorityCode
    {
        #region 基础资料
        /// <summary>
        ///基础资料 
        /// </summary>
        public const string BD = "bd";
        /// <summary>
        ///物料类型 
        /// </summary>
        public const string BD_WARECLASS = "bd.wareclass";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_WARECLASS_ADD = "bd.wareclass.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_WARECLASS_EDIT = "bd.wareclass.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_WARECLASS_DELETE = "bd.wareclass.delete";

        /// <summary>
        ///库房
        /// </summary>
        public const string BD_STORAGE = "bd.storage";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_STORAGE_ADD = "bd.storage.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_STORAGE_EDIT = "bd.storage.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_STORAGE_DELETE = "bd.storage.delete";

        /// <summary>
        ///单位
        /// </summary>
        public const string BD_UNIT = "bd.unit";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_UNIT_ADD = "bd.unit.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_UNIT_EDIT = "bd.unit.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_UNIT_DELETE = "bd.unit.delete";

        /// <summary>
        ///近效期设定
        /// </summary>
        public const string BD_NEAREXPIRY = "bd.nearexpiry";
        /// <summary>
        /// 刷新
        /// </summary>
        public const string BD_NEAREXPIRY_REFRESH = "bd.nearexpiry.refresh";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_NEAREXPIRY_ADD = "bd.nearexpiry.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_NEAREXPIRY_EDIT = "bd.nearexpiry.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_NEAREXPIRY_DELETE = "bd.nearexpiry.delete";

        /// <summary>
        ///剂型
        /// </summary>
        public const string BD_DOSAGEFORM = "bd.dosageform";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_DOSAGEFORM_ADD = "bd.dosageform.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_DOSAGEFORM_EDIT = "bd.dosageform.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_DOSAGEFORM_DELETE = "bd.dosageform.delete";

        /// <summary>
        ///物料
        /// </summary>
        public const string BD_WARE = "bd.ware";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_WARE_ADD = "bd.ware.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_WARE_EDIT = "bd.ware.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_WARE_DELETE = "bd.ware.delete";

        /// <summary>
        ///维护计划
        /// </summary>
        public const string BD_MAINTAIN = "bd.maintain";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_MAINTAIN_ADD = "bd.maintain.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_MAINTAIN_EDIT = "bd.maintain.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_MAINTAIN_DELETE = "bd.maintain.delete";
        /// <summary>
        /// 刷新
        /// </summary>
        public const string BD_MAINTAIN_REFRESH = "bd.maintain.refresh";

        /// <summary>
        ///仓位状态
        /// </summary>
        public const string BD_POSITION = "bd.position";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_POSITION_ADD = "bd.position.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_POSITION_EDIT = "bd.position.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_POSITION_DELETE = "bd.position.delete";
        /// <summary>
        /// 刷新
        /// </summary>
        public const string BD_POSITION_REFRESH = "bd.position.refresh";

        /// <summary>
        ///生产厂商
        /// </summary>
        public const string BD_MANUFACTURER = "bd.manufacturer";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_MANUFACTURER_ADD = "bd.manufacturer.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_MANUFACTURER_EDIT = "bd.manufacturer.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_MANUFACTURER_DELETE = "bd.manufacturer.delete";

        /// <summary>
        ///货主
        /// </summary>
        public const string BD_OWNER = "bd.owner";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_OWNER_ADD = "bd.owner.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_OWNER_EDIT = "bd.owner.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_OWNER_DELETE = "bd.owner.delete";

        /// <summary>
        ///客户资料
        /// </summary>
        public const string BD_CUSTOMER = "bd.customer";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_CUSTOMER_ADD = "bd.customer.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_CUSTOMER_EDIT = "bd.customer.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_CUSTOMER_DELETE = "bd.customer.delete";

        /// <summary>
        ///供应商资料
        /// </summary>
        public const string BD_SUPPLIER = "bd.supplier";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_SUPPLIER_ADD = "bd.supplier.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_SUPPLIER_EDIT = "bd.supplier.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_SUPPLIER_DELETE = "bd.supplier.delete";

        /// <summary>
        ///发货方
        /// </summary>
        public const string BD_SHIPPER = "bd.shipper";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_SHIPPER_ADD = "bd.shipper.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_SHIPPER_EDIT = "bd.shipper.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_SHIPPER_DELETE = "bd.shipper.delete";

        /// <summary>
        ///仓库
        /// </summary>
        public const string BD_WAREHOUSE = "bd.warehouse";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_WAREHOUSE_ADD = "bd.warehouse.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_WAREHOUSE_EDIT = "bd.warehouse.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_WAREHOUSE_DELETE = "bd.warehouse.delete";

        /// <summary>
        /// 库区
        /// </summary>
        public const string BD_AREA = "bd.area";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_AREA_ADD = "bd.area.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_AREA_EDIT = "bd.area.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_AREA_DELETE = "bd.area.delete";

        /// <summary>
        /// 库位
        /// </summary>
        public const string BD_LOCATION = "bd.location";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_LOCATION_ADD = "bd.location.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_LOCATION_EDIT = "bd.location.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_LOCATION_DELETE = "bd.location.delete";

        /// <summary>
        /// 容器
        /// </summary>
        public const string BD_CONTAINER = "bd.container";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_CONTAINER_ADD = "bd.container.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_CONTAINER_EDIT = "bd.container.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_CONTAINER_DELETE = "bd.container.delete";

        /// <summary>
        /// 库存储位
        /// </summary>
        public const string BD_WARELOCATION = "bd.warelocation";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_WARELOCATION_ADD = "bd.warelocation.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_WARELOCATION_EDIT = "bd.warelocation.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_WARELOCATION_DELETE = "bd.warelocation.delete";
        /// <summary>
        /// 刷新
        /// </summary>
        public const string BD_WARELOCATION_REFRESH = "bd.warelocation.refresh";

        /// <summary>
        /// 验收月台
        /// </summary>
        public const string BD_CHECKPORT = "bd.checkport";
        /// <summary>
        /// 新增
        /// </summary>
        public const string BD_CHECKPORT_ADD = "bd.checkport.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string BD_CHECKPORT_EDIT = "bd.checkport.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string BD_CHECKPORT_DELETE = "bd.checkport.delete";
        /// <summary>
        /// 刷新
        /// </summary>
        public const string BD_CHECKPORT_REFRESH = "bd.checkport.refresh";
        #endregion

        #region 系统管理
        /// <summary>
        /// 系统管理
        /// </summary>
        public const string SYS = "sys";

        /// <summary>
        /// 系统代码
        /// </summary>
        public const string SYS_CODE = "sys.code";
        /// <summary>
        /// 新增
        /// </summary>
        public const string SYS_CODE_ADD = "sys.code.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string SYS_CODE_EDIT = "sys.code.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string SYS_CODE_DELETE = "sys.code.delete";

        /// <summary>
        /// 系统字典
        /// </summary>
        public const string SYS_DICT = "sys.dict";
        /// <summary>
        /// 新增
        /// </summary>
        public const string SYS_DICT_ADD = "sys.dict.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string SYS_DICT_EDIT = "sys.dict.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string SYS_DICT_DELETE = "sys.dict.delete";

        /// <summary>
        /// 打印模板
        /// </summary>
        public const string SYS_PRINT = "sys.print";
        /// <summary>
        /// 查询
        /// </summary>
        public const string SYS_PRINT_SEARCH = "sys.print.search";
        /// <summary>
        /// 新增
        /// </summary>
        public const string SYS_PRINT_ADD = "sys.print.add";
        /// <summary>
        /// 复制
        /// </summary>
        public const string SYS_PRINT_COPY = "sys.print.copy";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string SYS_PRINT_EDIT = "sys.print.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string SYS_PRINT_DELETE = "sys.print.delete";
        /// <summary>
        /// 默认
        /// </summary>
        public const string SYS_PRINT_DEFAULT = "sys.print.default";

        /// <summary>
        /// 权限角色
        /// </summary>
        public const string SYS_ROLE = "sys.role";
        /// <summary>
        /// 新增
        /// </summary>
        public const string SYS_ROLE_ADD = "sys.role.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string SYS_ROLE_EDIT = "sys.role.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string SYS_ROLE_DELETE = "sys.role.delete";
        /// <summary>
        /// 查询
        /// </summary>
        public const string SYS_ROLE_SEARCH = "sys.role.search";

        /// <summary>
        /// User screen under the "sys" root. The add, edit and delete codes below add one more
        /// segment to this value.
        /// </summary>
        public const string SYS_USER = "sys.user";
        /// <summary>
        /// 新增
        /// </summary>
        public const string SYS_USER_ADD = "sys.user.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string SYS_USER_EDIT = "sys.user.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string SYS_USER_DELETE = "sys.user.delete";

        #endregion

        #region 订单管理
        /// <summary>
        /// Module root for orders. Inbound and outbound order screens sit under it as "ord.in" and
        /// "ord.out", each with its own action codes.
        /// </summary>
        public const string ORD = "ord";
        /// <summary>
        /// 入库订单
        /// </summary>
        public const string ORD_IN = "ord.in";
        /// <summary>
        /// 查询
        /// </summary>
        public const string ORD_IN_SEARCH = "ord.in.search";
        /// <summary>
        /// 收货
        /// </summary>
        public const string ORD_IN_RECEIPT = "ord.in.receipt";
        /// <summary>
        /// 取消
        /// </summary>
        public const string ORD_IN_CANCEL = "ord.in.cancel";
        /// <summary>
        /// 强制收货完成
        /// </summary>
        public const string ORD_IN_FORCE = "ord.in.force";



        /// <summary>
        /// 出库订单
        /// </summary>
        public const string ORD_OUT = "ord.out";
        /// <summary>
        /// 查询
        /// </summary>
        public const string ORD_OUT_SEARCH = "ord.out.search";
        /// <summary>
        /// 取消
        /// </summary>
        public const string ORD_OUT_CANCEL = "ord.out.cancel";
        /// <summary>
        /// 重跑
        /// </summary>
        public const string ORD_OUT_RESET = "ord.out.reset";
        #endregion

        #region 入库管理
        /// <summary>
        /// 入库管理
        /// </summary>
        public const string IN = "in";
        /// <summary>
        /// 收货确认
        /// </summary>
        public const string IN_RECEIPT = "in.receipt";
        /// <summary>
        /// ERP扫码验收
        /// </summary>
        public const string IN_SCANCHECK = "in.scancheck";
        /// <summary>
        /// 收货记录
        /// </summary>
        public const string IN_RECEIPT_SEARCH = "in.receipt.search";
        /// <summary>
        /// 查看
        /// </summary>
        public const string IN_RECEIPT_VIEW = "in.receipt.view";
        /// <summary>
        /// 取消
        /// </summary>
        public const string IN_RECEIPT_CANCEL = "in.receipt.cancel";
        /// <summary>
        /// 退调管理
        /// </summary>
        public const string IN_REJECT = "in.reject";
        /// <summary>
        /// 查询
        /// </summary>
        public const string IN_REJECT_SEARCH = "in.reject.search";
        /// <summary>
        /// 审核
        /// </summary>
        public const string IN_REJECT_AUDIT = "in.reject.audit";
        /// <summary>
        /// 反审核
        /// </summary>
        public const string IN_REJECT_UNAUDIT = "in.reject.unaudit";
        /// <summary>
        /// 验收完成
        /// </summary>
        public const string IN_REJECT_COMPLETE = "in.reject.complete";

        /// <summary>
        /// 单个验收
        /// </summary>
        public const string IN_CHECK = "in.check";
        /// <summary>
        /// 双人复核
        /// </summary>
        public const string IN_DOUBLECHECK = "in.doublecheck";

        /// <summary>
        /// 验收管理
        /// </summary>
        public const string IN_CHECKS = "in.checks";
        /// <summary>
        /// 查询
        /// </summary>
        public const string IN_CHECKS_SEARCH = "in.checks.search";
        /// <summary>
        /// 取消
        /// </summary>
        public const string IN_CHECKS_CANCEL = "in.checks.cancel";

        /// <summary>
        /// 上架确认
        /// </summary>
        public const string IN_PUTAWAY = "in.putaway";
        /// <summary>
        /// 按单上架
        /// </summary>
        public const string IN_PUTAWAY_BILL = "in.putaway.bill";
        /// <summary>
        /// 按明细上架
        /// </summary>
        public const string IN_PUTAWAY_DETAIL = "in.putaway.detail";
        /// <summary>
        /// 上架记录
        /// </summary>
        public const string IN_PUTAWAYS = "in.putaways";
        /// <summary>
        /// 查询
        /// </summary>
        public const string IN_PUTAWAYS_SEARCH = "in.putaways.search";

        /// <summary>
        /// 验收单查询
        /// </summary>
        public const string IN_RECEIPTSEARCH = "in.receiptsearch";
        /// <summary>
        /// 刷新
        /// </summary>
        public const string IN_RECEIPTSEARCH_REFRESH = "in.receiptsearch.refresh";
        /// <summary>
        /// 查看
        /// </summary>
        public const string IN_RECEIPTSEARCH_VIEW = "in.receiptsearch.view";
        /// <summary>
        /// 取消
        /// </summary>
        public const string IN_RECEIPTSEARCH_CANCEL = "in.receiptsearch.cancel";
        #endregion

        #region 出库管理
        /// <summary>
        /// 出库管理
        /// </summary>
        public const string OUT = "out";
        /// <summary>
        /// 预约出库
        /// </summary>
        public const string OUT_SCHEDULE = "out.schedule";
        /// <summary>
        /// 标签打印
        /// </summary>
        public const string OUT_PRINTTAG = "out.printtag";

        /// <summary>
        /// 拣货分析
        /// </summary>
        public const string OUT_ANALY = "out.analy";
        /// <summary>
        /// 按单分拣
        /// </summary>
        public const string OUT_ANALY_BILL = "out.analy.bill";
        /// <summary>
        /// 按波次分拣
        /// </summary>
        public const string OUT_ANALY_WAVE = "out.analy.wave";
        /// <summary>
        /// 订单拆分
        /// </summary>
        public const string OUT_ANALY_SPLIT = "out.analy.split";
        /// <summary>
        /// 查询
        /// </summary>
        public const string OUT_ANALY_SEARCH = "out.analy.search";


        /// <summary>
        /// 拣货波次
        /// </summary>
        public const string OUT_WAVE = "out.wave";
        /// <summary>
        /// 查询
        /// </summary>
        public const string OUT_WAVE_SEARCH = "out.wave.search";
        /// <summary>
        /// 生成波次
        /// </summary>
        public const string OUT_WAVE_GENERATE = "out.wave.generate";
        /// <summary>
        /// 取消波次
        /// </summary>
        public const string OUT_WAVE_CANCEL = "out.wave.cancel";

        /// <summary>
        /// 拣货完成
        /// </summary>
        public const string OUT_PICKS = "out.picks";
        /// <summary>
        /// 验收发货
        /// </summary>
        public const string OUT_CHECKWHOLE = "out.checkwhole";
        /// <summary>
        /// 查询
        /// </summary>
        public const string OUT_CHECKWHOLE_SEARCH = "out.checkwhole.search";
        /// <summary>
        /// 确认
        /// </summary>
        public const string OUT_CHECKWHOLE_CONFIRM = "out.checkwhole.confirm";
        /// <summary>
        /// 查询
        /// </summary>
        public const string OUT_PICKS_SEARCH = "out.picks.search";
        /// <summary>
        /// 取消
        /// </summary>
        public const string OUT_PICKS_CANCEL = "out.picks.cancel";
        /// <summary>
        /// 补打箱签
        /// </summary>
        public const string OUT_PICKS_PRINTTAG = "out.picks.printtag";
        /// <summary>
        /// 强制拣货完成
        /// </summary>
        public const string OUT_PICKS_COMPLETE = "out.picks.complete";

        /// <summary>
        /// 出库验收
        /// </summary>
        public const string OUT_CHECK = "out.check";
        /// <summary>
        /// 查询
        /// </summary>
        public const string OUT_CHECK_SEARCH = "out.check.search";
        /// <summary>
        /// 确认
        /// </summary>
        public const string OUT_CHECK_CONFIRM = "out.check.confirm";
        /// <summary>
        /// 确认&打印
        /// </summary>
        public const string OUT_CHECK_CONFIRMANDPRINT = "out.check.confirmandprint";
        /// <summary>
        /// 生成
        /// </summary>
        public const string OUT_CHECK_TAGGENERATE = "out.check.taggenerate";
        /// <summary>
        /// 标签打印
        /// </summary>
        public const string OUT_CHECK_TAGPRINT = "out.check.tagprint";
        /// <summary>
        /// 打印预览
        /// </summary>
        public const string OUT_CHECK_PRINTPREVIEW = "out.check.printpreview";
        /// <summary>
        /// 打印整装标签
        /// </summary>
        public const string OUT_CHECK_PRINTPREVIEW_WHOLE = "out.check.printpreview.whole";
        /// <summary>
        /// 打印零散标签
        /// </summary>
        public const string OUT_CHECK_PRINTPREVIEW_PART = "out.check.printpreview.part";


        /// <summary>
        /// 零散验收发货
        /// </summary>
        public const string OUT_PARTCHECK = "out.partcheck";
        /// <summary>
        /// 查询
        /// </summary>
        public const string OUT_PARTCHECK_SEARCH = "out.partcheck.search";
        /// <summary>
        /// 确认
        /// </summary>
        public const string OUT_PARTCHECK_CONFIRM = "out.partcheck.confirm";


        /// <summary>
        /// 整装验收发货
        /// </summary>
        public const string OUT_WHOLECHECK = "out.wholecheck";

        /// <summary>
        /// ERP扫码验收
        /// </summary>
        public const string OUT_SCANCHECK = "out.scancheck";

        /// <summary>
        /// 出库记录
        /// </summary>
        public const string OUT_CHECKS = "out.checks";

        /// <summary>
        /// 运输交寄
        /// </summary>
        public const string OUT_TRANSPORTBILL = "out.transportbill";
        /// <summary>
        /// 导入快递订单
        /// </summary>
        public const string OUT_TRANSPORTBILL_ORDER = "out.transportbill.order";
        /// <summary>
        /// 确认运输交寄
        /// </summary>
        public const string OUT_TRANSPORTBILL_CONFIRM = "out.transportbill.confirm";

        /// <summary>
        /// 运输交寄记录
        /// </summary>
        public const string OUT_TRANSPORTBILLS = "out.transportbills";
        /// <summary>
        /// 重新导入快递订单
        /// </summary>
        public const string OUT_TRANSPORTBILLS_ORDER = "out.transportbills.order";
        /// <summary>
        /// 查看
        /// </summary>
        public const string OUT_TRANSPORTBILLS_VIEW = "out.transportbills.view";
        /// <summary>
        /// 确认运输交寄
        /// </summary>
        public const string OUT_TRANSPORTBILLS_CONFIRM = "out.transportbills.confirm";
        /// <summary>
        /// 取消
        /// </summary>
        public const string OUT_TRANSPORTBILLS_CANCEL = "out.transportbills.cancel";
        #endregion

        #region 计划管理
        /// <summary>
        /// 计划管理
        /// </summary>
        public const string PLC = "plc";

        /// <summary>
        /// 上架计划
        /// </summary>
        public const string PLC_PUTAWAY = "plc.putaway";
        /// <summary>
        /// 查询
        /// </summary>
        public const string PLC_PUTAWAY_SEARCH = "plc.putaway.search";
        /// <summary>
        /// 新增
        /// </summary>
        public const string PLC_PUTAWAY_ADD = "plc.putaway.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string PLC_PUTAWAY_EDIT = "plc.putaway.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string PLC_PUTAWAY_DELETE = "plc.putaway.delete";

        /// <summary>
        /// 拣货计划
        /// </summary>
        public const string PLC_PICK = "plc.pick";
        /// <summary>
        /// 查询
        /// </summary>
        public const string PLC_PICK_SEARCH = "plc.pick.search";
        /// <summary>
        /// 新增
        /// </summary>
        public const string PLC_PICK_ADD = "plc.pick.add";
        /// <summary>
        /// 编辑
        /// </summary>
        public const string PLC_PICK_EDIT = "plc.pick.edit";
        /// <summary>
        /// 删除
        /// </summary>
        public const string PLC_PICK_DELETE = "plc.pick.delete";
        #endregion

        #region 统计管理
        /// <summary>
        /// 统计管理
        /// </summary>
        public const string STA = "sta";

        /// <summary>
        /// 库存明细查询
        /// </summary>
        public const string STA_STOCKDETAIL = "sta.stockdetail";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STA_STOCKDETAIL_SEARCH = "sta.stockdetail.search";
        /// <summary>
        /// 导出
        /// </summary>
        public const string STA_STOCKDETAIL_EXPORT = "sta.stockdetail.export";

        /// <summary>
        /// 库存汇总查询
        /// </summary>
        public const string STA_STOCKBALANCE = "sta.stockbalance";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STA_STOCKBALANCE_SEARCH = "sta.stockbalance.search";
        /// <summary>
        /// 导出
        /// </summary>
        public const string STA_STOCKBALANCE_EXPORT = "sta.stockbalance.export";
        /// <summary>
        /// 跟踪
        /// </summary>
        public const string STA_STOCKBALANCE_TRACK = "sta.stockbalance.track";

        /// <summary>
        /// 近效期统计
        /// </summary>
        public const string STA_NEAREXPIRYSTATISTICS = "sta.nearexpirystatistics";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STA_NEAREXPIRYSTATISTICS_SEARCH = "sta.nearexpirystatistics.search";
        /// <summary>
        /// 跟踪
        /// </summary>
        public const string STA_NEAREXPIRYSTATISTICS_TRACK = "sta.nearexpirystatistics.track";
        /// <summary>
        /// 导出
        /// </summary>
        public const string STA_NEAREXPIRYSTATISTICS_EXPORT = "sta.nearexpirystatistics.export";


        /// <summary>
        /// 库存和明细对比
        /// </summary>
        public const string STA_STOCKANDDETAILANALYSIS = "sta.stockanddetailanalysis";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STA_STOCKANDDETAILANALYSIS_SEARCH = "sta.stockanddetailanalysis.search";
        /// <summary>
        /// 导出
        /// </summary>
        public const string STA_STOCKANDDETAILANALYSIS_EXPORT = "sta.stockanddetailanalysis.export";
        /// <summary>
        /// 跟踪
        /// </summary>
        public const string STA_STOCKANDDETAILANALYSIS_TRACK = "sta.stockanddetailanalysis.track";
        #endregion

        #region 在库管理
        /// <summary>
        /// 在库管理
        /// </summary>
        public const string STO = "sto";
        /// <summary>
        /// 盘点处理
        /// </summary>
        public const string STO_INVENTRY = "sto.inventry";
        /// <summary>
        /// 保存新增
        /// </summary>
        public const string STO_INVENTRY_SAVENEW = "sto.inventry.savenew";

        /// <summary>
        /// 盘点单维护
        /// </summary>
        public const string STO_INVENTRIES = "sto.inventries";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STO_INVENTRIES_SEARCH = "sto.inventries.search";
        /// <summary>
        /// 审核
        /// </summary>
        public const string STO_INVENTRIES_AUDIT = "sto.inventries.audit";
        /// <summary>
        /// 反审核
        /// </summary>
        public const string STO_INVENTRIES_UNAUDIT = "sto.inventries.unaudit";
        /// <summary>
        /// 取消
        /// </summary>
        public const string STO_INVENTRIES_CANCEL = "sto.inventries.cancel";

        /// <summary>
        /// 拆零处理
        /// </summary>
        public const string STO_SPLIT = "sto.split";
        /// <summary>
        /// 保存新增
        /// </summary>
        public const string STO_SPLIT_SAVENEW = "sto.split.savenew";

        /// <summary>
        /// 拆零单维护
        /// </summary>
        public const string STO_SPLITS = "sto.splits";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STO_SPLITS_SEARCH = "sto.splits.search";
        /// <summary>
        /// 取消
        /// </summary>
        public const string STO_SPLITS_CANCEL = "sto.splits.cancel";
        /// <summary>
        /// 新增
        /// </summary>
        public const string STO_SPLITS_NEW = "sto.splits.new";

        /// <summary>
        /// 移库处理
        /// </summary>
        public const string STO_TRANSFER = "sto.transfer";
        /// <summary>
        /// 保存新增
        /// </summary>
        public const string STO_TRANSFER_SAVENEW = "sto.transfer.savenew";

        /// <summary>
        /// 移库单维护
        /// </summary>
        public const string STO_TRANSFERS = "sto.transfers";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STO_TRANSFERS_SEARCH = "sto.transfers.search";
        /// <summary>
        /// 取消
        /// </summary>
        public const string STO_TRANSFERS_CANCEL = "sto.transfers.cancel";
        /// <summary>
        /// 新增
        /// </summary>
        public const string STO_TRANSFERS_NEW = "sto.transfers.new";

        /// <summary>
        /// 库存盘点
        /// </summary>
        public const string STO_CHECK = "sto.check";
        /// <summary>
        /// 保存
        /// </summary>
        public const string STO_CHECK_SAVE = "sto.check.save";
        /// <summary>
        /// 保存并新增
        /// </summary>
        public const string STO_CHECK_SAVENEW = "sto.check.savenew";

        /// <summary>
        /// 盘点记录
        /// </summary>
        public const string STO_CHECKS = "sto.checks";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STO_CHECKS_SEARCH = "sto.checks.search";
        /// <summary>
        /// 新增
        /// </summary>
        public const string STO_CHECKS_NEW = "sto.checks.new";
        /// <summary>
        /// 完成
        /// </summary>
        public const string STO_CHECKS_COMPLETE = "sto.checks.complete";
        /// <summary>
        /// 处理
        /// </summary>
        public const string STO_CHECKS_HANDLE = "sto.checks.handle";
        /// <summary>
        /// 删除
        /// </summary>
        public const string STO_CHECKS_DELETE = "sto.checks.delete";
        /// <summary>
        /// 盘盈单
        /// </summary>
        public const string STO_CHECKS_PROFIT = "sto.checks.profit";
        /// <summary>
        /// 盘亏单
        /// </summary>
        public const string STO_CHECKS_LOSS = "sto.checks.loss";
        /// <summary>
        /// 查看
        /// </summary>
        public const string STO_CHECKS_VIEW = "sto.checks.view";

        /// <summary>
        /// 盘盈处理
        /// </summary>
        public const string STO_PROFIT = "sto.profit";
        /// <summary>
        /// 过账
        /// </summary>
        public const string STO_PROFIT_BOOKING = "sto.profit.booking";

        /// <summary>
        /// 盘盈单维护
        /// </summary>
        public const string STO_PROFITS = "sto.profits";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STO_PROFITS_SEARCH = "sto.profits.search";
        /// <summary>
        /// 过账
        /// </summary>
        public const string STO_PROFITS_BOOKING = "sto.profits.booking";
        /// <summary>
        /// 查看
        /// </summary>
        public const string STO_PROFITS_EDIT = "sto.profits.view";
        /// <summary>
        /// 删除
        /// </summary>
        public const string STO_PROFITS_DELETE = "sto.profits.delete";

        /// <summary>
        /// 盘亏处理
        /// </summary>
        public const string STO_LOSS = "sto.loss";
        /// <summary>
        /// 过账
        /// </summary>
        public const string STO_LOSS_BOOKING = "sto.loss.booking";

        /// <summary>
        /// 盘亏单维护
        /// </summary>
        public const string STO_LOSSS = "sto.losss";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STO_LOSSS_SEARCH = "sto.losss.search";
        /// <summary>
        /// 查看
        /// </summary>
        public const string STO_LOSSS_EDIT = "sto.losss.view";
        /// <summary>
        /// 删除
        /// </summary>
        public const string STO_LOSSS_DELETE = "sto.losss.delete";

        /// <summary>
        /// 批次管控
        /// </summary>
        public const string STO_BATCHNO = "sto.batchno";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STO_BATCHNO_SEARCH = "sto.batchno.search";
        /// <summary>
        /// 取消
        /// </summary>
        public const string STO_BATCHNO_CANCEL = "sto.batchno.cancel";

        /// <summary>
        /// 批次调整处理
        /// </summary>
        public const string STO_BATCHADJUST = "sto.batchadjust";
        /// <summary>
        /// 保存新增
        /// </summary>
        public const string STO_BATCHADJUST_SAVENEW = "sto.batchadjust.savenew";

        /// <summary>
        /// 批次调整单维护
        /// </summary>
        public const string STO_BATCHADJUSTS = "sto.batchadjusts";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STO_BATCHADJUSTS_SEARCH = "sto.batchadjusts.search";
        /// <summary>
        /// 审核
        /// </summary>
        public const string STO_BATCHADJUSTS_AUDIT = "sto.batchadjusts.audit";
        /// <summary>
        /// 反审核
        /// </summary>
        public const string STO_BATCHADJUSTS_UNAUDIT = "sto.batchadjusts.unaudit";
        /// <summary>
        /// 完成
        /// </summary>
        public const string STO_BATCHADJUSTS_COMPLETE = "sto.batchadjusts.complete";
        /// <summary>
        /// 取消
        /// </summary>
        public const string STO_BATCHADJUSTS_CANCEL = "sto.batchadjusts.cancel";

        /// <summary>
        /// 停售
        /// </summary>
        public const string STO_STOP = "sto.stop";
        /// <summary>
        /// 保存新增
        /// </summary>
        public const string STO_STOP_SAVENEW = "sto.stop.savenew";

        /// <summary>
        /// 停售单维护
        /// </summary>
        public const string STO_STOPS = "sto.stops";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STO_STOPS_SEARCH = "sto.stops.search";
        /// <summary>
        /// 审核
        /// </summary>
        public const string STO_STOPS_AUDIT = "sto.stops.audit";
        /// <summary>
        /// 新增
        /// </summary>
        public const string STO_STOPS_NEW = "sto.stops.new";
        /// <summary>
        /// 反审核
        /// </summary>
        public const string STO_STOPS_UNAUDIT = "sto.stops.unaudit";
        /// <summary>
        /// 取消
        /// </summary>
        public const string STO_STOPS_CANCEL = "sto.stops.cancel";

        /// <summary>
        /// 停售恢复
        /// </summary>
        public const string STO_STOPRESTORE = "sto.stoprestore";
        /// <summary>
        /// 保存新增
        /// </summary>
        public const string STO_STOPRESTORE_SAVENEW = "sto.stoprestore.savenew";
        /// <summary>
        /// 引用停售单
        /// </summary>
        public const string STO_STOPRESTORE_REF = "sto.stoprestore.ref";

        /// <summary>
        /// 停售恢复单维护
        /// </summary>
        public const string STO_STOPRESTORES = "sto.stoprestores";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STO_STOPRESTORES_SEARCH = "sto.stoprestores.search";
        /// <summary>
        /// 审核
        /// </summary>
        public const string STO_STOPRESTORES_AUDIT = "sto.stoprestores.audit";
        /// <summary>
        /// 新增
        /// </summary>
        public const string STO_STOPRESTORES_NEW = "sto.stoprestores.new";
        /// <summary>
        /// 反审核
        /// </summary>
        public const string STO_STOPRESTORES_UNAUDIT = "sto.stoprestores.unaudit";
        /// <summary>
        /// 取消
        /// </summary>
        public const string STO_STOPRESTORES_CANCEL = "sto.stoprestores.cancel";
        /// <summary>
        /// 完成
        /// </summary>
        public const string STO_STOPRESTORES_COMPLETE = "sto.stoprestores.complete";

        /// <summary>
        /// 残次处理
        /// </summary>
        public const string STO_DEFECT = "sto.defect";
        /// <summary>
        /// 保存新增
        /// </summary>
        public const string STO_DEFECT_SAVENEW = "sto.defect.savenew";

        /// <summary>
        /// 残次单维护
        /// </summary>
        public const string STO_DEFECTS = "sto.defects";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STO_DEFECTS_SEARCH = "sto.defects.search";
        /// <summary>
        /// 审核
        /// </summary>
        public const string STO_DEFECTS_AUDIT = "sto.defects.audit";
        /// <summary>
        /// 反审核
        /// </summary>
        public const string STO_DEFECTS_UNAUDIT = "sto.defects.unaudit";
        /// <summary>
        /// 新增
        /// </summary>
        public const string STO_DEFECTS_NEW = "sto.defects.new";
        /// <summary>
        /// 取消
        /// </summary>
        public const string STO_DEFECTS_CANCEL = "sto.defects.cancel";


        /// <summary>
        /// 不良品销毁
        /// </summary>
        public const string STO_DESTRUCTION = "sto.destruction";
        /// <summary>
        /// 保存新增
        /// </summary>
        public const string STO_DESTRUCTION_SAVENEW = "sto.destruction.savenew";

        /// <summary>
        /// 不良品销毁单维护
        /// </summary>
        public const string STO_DESTRUCTIONS = "sto.destructions";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STO_DESTRUCTIONS_SEARCH = "sto.destructions.search";
        /// <summary>
        /// 审核
        /// </summary>
        public const string STO_DESTRUCTIONS_AUDIT = "sto.destructions.audit";
        /// <summary>
        /// 反审核
        /// </summary>
        public const string STO_DESTRUCTIONS_UNAUDIT = "sto.destructions.unaudit";
        /// <summary>
        /// 取消
        /// </summary>
        public const string STO_DESTRUCTIONS_CANCEL = "sto.destructions.cancel";


        /// <summary>
        /// 养护计划
        /// </summary>
        public const string STO_MAINTAINPLAN = "sto.maintainplan";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STO_MAINTAINPLAN_SEARCH = "sto.maintainplan.search";
        /// <summary>
        /// 生成养护任务
        /// </summary>
        public const string STA_MAINTAINPLAN_CREATE = "sto.maintainplan.create";

        /// <summary>
        /// 养护记录
        /// </summary>
        public const string STO_MAINTAINS = "sto.maintains";
        /// <summary>
        /// 查询
        /// </summary>
        public const string STO_MAINTAINS_SEARCH = "sto.maintains.search";
        /// <summary>
        /// 处理
        /// </summary>
        public const string STO_MAINTAINS_HANDLE = "sto.maintains.handle";
        /// <summary>
        /// 删除
        /// </summary>
        public const string STO_MAINTAINS_DELETE = "sto.maintains.delete";
        #endregion

        #region 条码管理
        /// <summary>
        /// 条码管理
        /// </summary>
        public const string MOB = "mob";
        /// <summary>
        /// 物料条码
        /// </summary>
        public const string MOB_WARE = "mob.ware";

        /// <summary>
        /// 验收-单据号
        /// </summary>
        public const string MOB_CHECK_BILL = "mob.check.bill";
        /// <summary>
        /// 验收-零散包装
        /// </summary>
        public const string MOB_CHECK_CONTAINER = "mob.check.container";
        /// <summary>
        /// 验收-双人复核
        /// </summary>
        public const string MOB_CHECK_DOUBLE = "mob.check.double";
        /// <summary>
        /// 按单上架
        /// </summary>
        public const string MOB_PUTAWAY_BILL = "mob.putaway.bill";
        /// <summary>
        /// 按明细上架
        /// </summary>
        public const string MOB_PUTAWAY_DETAIL = "mob.putaway.detail";

        /// <summary>
        /// 单据号拣货
        /// </summary>
        public const string MOB_PICK_BILL = "mob.pick.bill";
        /// <summary>
        /// 零散包装拣货
        /// </summary>
        public const string MOB_PICK_PART = "mob.pick.part";
        /// <summary>
        /// 整装包装拣货
        /// </summary>
        public const string MOB_PICK_WHOLE = "mob.pick.whole";

        /// <summary>
        /// 拆零处理
        /// </summary>
        public const string MOB_SPLIT = "mob.split";
        /// <summary>
        /// 拆零-分拣出库
        /// </summary>
        public const string MOB_SPLIT_WITHDRAW = "mob.split.withdraw";
        /// <summary>
        /// 拆零-上架入库
        /// </summary>
        public const string MOB_SPLIT_PUTAWAY = "mob.split.putaway";

        /// <summary>
        /// 移库处理
        /// </summary>
        public const string MOB_TRANSFER = "mob.transfer";
        /// <summary>
        /// 移库-分拣出库
        /// </summary>
        public const string MOB_TRANSFER_WITHDRAW = "mob.transfer.withdraw";
        /// <summary>
        /// 移库-上架入库
        /// </summary>
        public const string MOB_TRANSFER_PUTAWAY = "mob.transfer.putaway";

        /// <summary>
        /// 在库盘点
        /// </summary>
        public const string MOB_STOCK_CHECK = "mob.stock.check";

        /// <summary>
        /// 残次不良
        /// </summary>
        public const string MOB_STOCK_DEFECT = "mob.stock.defect";
        /// <summary>
        /// 残次不良-分拣出库
        /// </summary>
        public const string MOB_STOCK_DEFECT_WITHDRAW = "mob.stock.defect.withdraw";
        /// <summary>
        /// 残次不良-上架入库
        /// </summary>
        public const string MOB_STOCK_DEFECT_PUTAWAY = "mob.stock.defect.putaway";

        /// <summary>
        /// 不良品销毁
        /// </summary>
        public const string MOB_STOCK_DESTRUCTION = "mob.stock.destruction";

        /// <summary>
        /// 库存查询
        /// </summary>
        public const string MOB_STOCK_SEARCH = "mob.stock.search";
        /// <summary>
        /// 盘点计划
        /// </summary>
        public const string MOB_STOCK_INVENTRY = "mob.stock.inventry";

        /// <summary>
        /// 出库验收-单据号
        /// </summary>
        public const string MOB_OUT_CHECK_BILL = "mob.out.check.bill";
        /// <summary>
        /// 出库验收-整装包装
        /// </summary>
        public const string MOB_OUT_CHECK_WHOLE = "mob.out.check.whole";
        /// <summary>
        /// 出库验收-零散包装
        /// </summary>
        public const string MOB_OUT_CHECK_PART = "mob.out.check.part";

        /// <summary>
        /// 呼叫AGV台车
        /// </summary>
        public const string MOB_AGV_CALL = "mob.agv.call";
        /// <summary>
        /// 归还AGV台车
        /// </summary>
        public const string MOB_AGV_RETURN = "mob.agv.return";
        /// <summary>
        /// 拣货亮灯
        /// </summary>
        public const string MOB_WCS_LIGHT = "mob.wcs.light";
        /// <summary>
        /// 箱签校验
        /// </summary>
        public const string MOB_WCS_BINDINGBOX = "mob.wcs.bindingbox";

        /// <summary>
        /// 养护记录
        /// </summary>
        public const string MOB_MAINTAIN = "mob.maintain";
        #endregion

        #region 阿里大健康
        /// <summary>
        /// 阿里大健康
        /// </summary>
        public const string ALI = "ali";
        /// <summary>
        /// 入库上传
        /// </summary>
        public const string ALI_IN = "ali.in";
        /// <summary>
        /// 查询
        /// </summary>
        public const string ALI_IN_SEARCH = "ali.in.search";
        /// <summary>
        /// 上传
        /// </summary>
        public const string ALI_IN_UPLOAD = "ali.in.upload";
        /// <summary>
        /// 删除
        /// </summary>
        public const string ALI_IN_DELETE = "ali.in.delete";
        /// <summary>
        /// 入库上传查询
        /// </summary>
        public const string ALI_INS = "ali.ins";
        /// <summary>
        /// 查询
        /// </summary>
        public const string ALI_INS_SEARCH = "ali.ins.search";
        #endregion

        #region 医保上传
        /// <summary>
        /// 医保上传
        /// </summary>
        public const string UDI = "udi";
        /// <summary>
        /// 入库上传
        /// </summary>
        public const string UDI_IN = "udi.in";
        /// <summary>
        /// 查询
        /// </summary>
        public const string UDI_IN_SEARCH = "udi.in.search";
        /// <summary>
        /// 上传
        /// </summary>
        public const string UDI_IN_UPLOAD = "udi.in.upload";
        /// <summary>
        /// 删除
        /// </summary>
        public const string UDI_IN_DELETE = "udi.in.delete";
        /// <summary>
        /// 入库上传查询
        /// </summary>
        public const string UDI_INS = "udi.ins";
        /// <summary>
        /// 查询
        /// </summary>
        public const string UDI_INS_SEARCH = "udi.ins.search";
        #endregion
    }

    /// <summary>
    /// 参数
    /// </summary>
    public class ConfigValue
    {
        #region 出库验收-商品扫码校验
        /// <summary>
        /// 商品扫码提醒
        /// </summary>
        public const int OUT_CHECK_SCAN_CODE_TIPS = 0;
        /// <summary>
        /// 商品扫码必须一致
        /// </summary>
        public const int OUT_CHECK_SCAN_CODE_MUST = 1;
        #endregion

        #region 验收-商品扫码校验
        /// <summary>
        /// 商品扫码提醒
        /// </summary>
        public const int CHECK_SCAN_CODE_TIPS = 0;
        /// <summary>
        /// 商品扫码必须一致
        /// </summary>
        public const int CHECK_SCAN_CODE_MUST = 1;
        #endregion
    }

    /// <summary>
    /// 参数
    /// </summary>
    public class ConfigCode
    {
        #region 入库管理
        /// <summary>
        /// 入库管理-商品扫码校验
        /// </summary>
        public const string IN_CHECK_SCAN_CODE = "100001";
        /// <summary>
        /// 入库管理-允许收货不合格商品
        /// </summary>
        public const string IN_CHECK_UNQUALIFIED = "100002";
        /// <summary>
        /// 入库管理-允许收货过期商品
        /// </summary>
        public const string IN_CHECK_EXPIRED = "100003";
        /// <summary>
        /// 入库管理-自动上架是否推荐相同区域的库位
        /// </summary>
        public const string IN_ENTRY_RECOMMEND_LOCATION_SAME_AREA = "100004";
        /// <summary>
        /// 入库管理-必须填写生产批号
        /// </summary>
        public const string IN_CHECK_BATCH_NO = "100005";
        /// <summary>
        /// 入库验收-同一商品生产日期必须一致
        /// </summary>
        public const string IN_CHECK_PRODUCE_DATE = "100006";
        /// <summary>
        /// 入库管理-退调商品优先返回原库位
        /// </summary>
        public const string IN_RETURN_EDIT_DATE = "100007";
        /// <summary>
        /// 允许修改批次的剩余效期
        /// </summary>
        public const string IN_NEARLY_DATE_STOP = "100008";
        /// <summary>
        /// 使用系统的近效期设置
        /// </summary>
        public const string IN_NEARLY_USE_DEFAULT = "100009";
        /// <summary>
        /// 近效期商品的天数
        /// </summary>
        public const string IN_NEARLY_DEFAULT_DAYS = "100010";
        #endregion
        #region 出库管理
        /// <summary>
        /// 出库管理-生成整零分离单
        /// </summary>
        public const string OUT_WHOLE_PART_SPLIT = "200001";
        /// <summary>
        /// 出库管理-每波次订单数量
        /// </summary>
        public const string OUT_WAVE_MAX_SALE_ORDER_COUNT = "200002";
        /// <summary>
        /// 出库管理-校验商品扫码
        /// </summary>
        public const string OUT_CHECK_SCAN_CODE = "200003";
        /// <summary>
        /// 出库管理-整零验收自动补货
        /// </summary>
        public const string OUT_CHECK_W_SET_AUTO_FILL_QTY = "200004";
        /// <summary>
        /// 出库管理-生单自动分拣
        /// </summary>
        public const string OUT_PICKORDER_AUTO_PICK = "200005";
        /// <summary>
        /// 出库管理-不自动分拣
        /// </summary>
        public const string OUT_PICKORDER_NONE_AUTO_PICK = "200006";

        /// <summary>
        /// 出库管理-订单拆单生成整装单自动分拣
        /// </summary>
        public const string OUT_PICKORDER_WHOLE_AUTO_PICK = "200007";
        /// <summary>
        /// 出库管理-订单拆单生成零散单自动分拣
        /// </summary>
        public const string OUT_PICKORDER_PART_AUTO_PICK = "200008";
        /// <summary>
        /// 出库管理-订单拆单生成整装/零散单自动分拣
        /// </summary>
        public const string OUT_PICKORDER_WHOLE_PART_AUTO_PICK = "200009";
        /// <summary>
        /// 出库管理-拣货自动分配拣货员工
        /// </summary>
        public const string OUT_PICKORDER_AUTO_PICK_USER_ID = "200010";
        #endregion
        #region 在库管理
        /// <summary>
        /// 在库管理-残次操作是否申请ERP
        /// </summary>
        public const string INV_DEFECT_SKIP_ERP_AUDITED = "300001";
        /// <summary>
        /// 在库管理-不良品销毁是否申请ERP
        /// </summary>
        public const string INV_DESTRUCTION_SKIP_ERP_AUDITED = "300002";
        /// <summary>
        /// 在库管理-拣货分配实际
        /// </summary>
        public const string OUT_PICK_ORDER_ASSIGN = "300003";
        /// <summary>
        /// 在库管理-验收发货实际
        /// </summary>
        public const string OUT_PICK_WHOLE_ASSIGN = "300004";
        /// <summary>
        /// 在库管理-验收发货实际-零散
        /// </summary>
        public const string OUT_PICK_PART_ASSIGN = "300005";
        /// <summary>
        /// 在库管理-拣货计划页面-分配数量
        /// </summary>
        public const string OUT_PICK_ORDER_ASSIGN_QTY = "300006";
        /// <summary>
        /// 在库管理-拣货计划保存后自动打印
        /// </summary>
        public const string OUT_PICK_ORDER_AUTO_PRINT = "300007";
        /// <summary>
        /// 在库管理-库存盘点过账
        /// </summary>
        public const string INV_CHECK_AUTO_BOOKKEEP = "300008";
        /// <summary>
        /// 在库管理-停售操作是否申请ERP
        /// </summary>
        public const string INV_STOP_SKIP_ERP_AUDITED = "300009";
        /// <summary>
        /// 出库管理-自动创建拆零入库订单
        /// </summary>
        public const string OUT_AUTO_CREATE_SPLIT_ORDER = "300010";
        /// <summary>
        /// 出库管理-拆零入库订单预占明细库存
        /// </summary>
        public const string INV_SPLIT_ORDER_OCCUPY_STOCK = "300011";
        #endregion

        #region 阿里大健康
        /// <summary>
        /// 阿里大健康-接口地址
        /// </summary>
        public const string ALIHEALTH_URL = "900001";
        /// <summary>
        /// 阿里大健康-接口凭证
        /// </summary>
        public const string ALIHEALTH_APP_KEY = "900002";
        /// <summary>
        /// 阿里大健康-私钥
        /// </summary>
        public const string ALIHEALTH_APP_SECRET = "900003";

        /// <summary>
        /// 阿里大健康-驳回重新上传
        /// </summary>
        public const string ALIHEALTH_UNACTIVE_REUPLOAD = "900004";
        /// <summary>
        /// 阿里大健康-基础码管理等级
        /// </summary>
        public const string ALIHEALTH_CODE_LEVEL = "900005";
        #endregion
        #region 系统
        /// <summary>
        /// 系统-主窗口关闭TAB提醒
        /// </summary>
        public const string SYSTEM_CLOSE_PAGE_TIPS = "900100";
        /// <summary>
        /// 系统-主窗口关闭批次提醒
        /// </summary>
        public const string SYSTEM_CLOSE_BATCHNO_TIPS = "900101";
        /// <summary>
        /// 系统-单据打印
        /// </summary>
        public const string SYSTEM_MULTIPLE_REPORTS_PRINT = "900102";
        #endregion
    }

    /// <summary>
    /// Dictionary category codes. They are strings, so the leading zeros are part of the value:
    /// "0001" and "1" are different codes. Being const, their literals are compiled into every
    /// caller.
    /// </summary>
    public class DictCode
    {
        /// <summary>
        /// 运输工具
        /// </summary>
        public const string CONVEYANCE = "0001";
        /// <summary>
        /// 温控方式
        /// </summary>
        public const string TEMP_CONTROL_MODE = "0002";
        /// <summary>
        /// 冷运方式
        /// </summary>
        public const string CONVEYANCE_MODE = "0003";
        /// <summary>
        /// 温控状态
        /// </summary>
        public const string TEMP_CONTROL_STATE = "0004";
        /// <summary>
        /// 养护措施
        /// </summary>
        public const string MAINTENANCE_MEASURE = "0005";
        /// <summary>
        /// 停售原因
        /// </summary>
        public const string STOP_REASON = "0006";
        /// <summary>
        /// 验收不合格原因
        /// </summary>
        public const string UNQUALIFIED_REASON = "0007";
        /// <summary>
        /// 销毁原因
        /// </summary>
        public const string DESTRUCTION_REASON = "0008";
        /// <summary>
        /// 停售恢复原因
        /// </summary>
        public const string STOP_RESUME_REASON = "0009";
    }

    /// <summary>
    /// Print template codes. Unlike the classes above, these are static fields, not const. They are
    /// read at run time, so other assemblies see a changed value without recompiling. They cannot
    /// be used as switch case labels or attribute arguments. Any code with access can reassign them
    /// for the whole process.
    /// </summary>
    public static class PrintCode
    {
        /// <summary>
        /// Start of a run of eight-digit codes sharing the prefix 0301. They number 0001 through
        /// 0019 without gaps, ending at IN_REJECT.
        /// </summary>
        public static string TAG_WHOLE = "03010001";
        public static string TAG_PART = "03010002";
        public static string OUT_BILL = "03010003";
        public static string OUT_BILL_CHINESE_MEDICINE = "03010004";
        public static string OUT_BILL_INSTRUMENT = "03010005";
        public static string OUT_BILL_MEDICINE = "03010006";
        /// <summary>
        /// A different code from TAG_WHOLE_PICK below; the two do not share a template.
        /// </summary>
        public static string TAG_WHOLE_PICK_BY_ITEM = "03010007";
        public static string OUT_BILL_PICK = "03010008";
        public static string BATCH_REPORT = "03010009";
        /// <summary>
        /// Has its own code, separate from BATCH_REPORT on the line above.
        /// </summary>
        public static string BATCH_BATCH_REPORT = "03010010";
        public static string PICK_ORDER_BOX = "03010011";
        /// <summary>
        /// The check tags use codes separate from TAG_WHOLE and TAG_PART, so changing one template
        /// leaves the other alone.
        /// </summary>
        public static string TAG_WHOLE_CHECK = "03010012";
        public static string TAG_PART_CHECK = "03010013";
        public static string TAG_WHOLE_PICK = "03010014";
        public static string TAG_PART_PICK = "03010015";
        public static string IN_BILL_PUTAWAY = "03010016";
        public static string IN_BILL_PUR = "03010017";
        public static string IN_BILL_SALE_RETURN = "03010018";
        /// <summary>
        /// Same name as AuthorityCode.IN_REJECT in this namespace, but a different class and a
        /// different value. Qualify with the class name wherever both are in reach.
        /// </summary>
        public static string IN_REJECT = "03010019";

        /// <summary>
        /// The only code here with the 0101 prefix, so it starts its own block.
        /// </summary>
        public static string LOCATION = "01010001";
        /// <summary>
        /// The 0302 block in this class starts at 0002; no 03020001 is defined here.
        /// </summary>
        public static string BILL_SPLIT_ORDER = "03020002";
        /// <summary>
        /// Separate code from BILL_SPLIT_ORDER, even though the names share a prefix.
        /// </summary>
        public static string BILL_SPLIT_ORDER_BOXCODE = "03020003";
        public static string BILL_DEFECT = "03020004";
        public static string BILL_DESTRUCTION = "03020005";

        /// <summary>
        /// Continues the 0302 numbering after BILL_DESTRUCTION. It differs from BILL_SPLIT_ORDER
        /// only by the trailing S, so check which one a caller means.
        /// </summary>
        public static string BILL_SPLIT_ORDERS = "03020006";
        /// <summary>
        /// The only code here with the 0303 prefix.
        /// </summary>
        public static string INV_STOCK_BALANCE = "03030001";

    }
}
