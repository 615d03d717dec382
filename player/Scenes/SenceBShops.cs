using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    // ------------------------------------------------------------------ shops

    /// <summary>The item and equipment shops, whose stock a new campaign re-rolls.</summary>
    static void ShopsB(SenceBParts b)
    {
        var daoJu = Add<DaoJuDian>("DaoJuDian", b.Canvas);
        daoJu.WuPins = new[] { "TiLiYaoJi", "DaPingTiLiYaoJi", "TeXaioTiLiYaoJi", "JingShenYaoJi", "DaPingJingShenYaoJi", "TeXiaoJingShenYaoJi", "HuiFuYaoShui", "DaPingHuiFuYaoShui" };
        daoJu._wupinlans = ShopSlotsB("DaoJuWuPinLan", 6, daoJu.gameObject);
        daoJu.WuPinJieShaoText = Label("DaoJuWuPinJieShao", daoJu.gameObject);
        daoJu.QueRenGouMaiAnNiu = Label("DaoJuQueRenGouMaiAnNiu", daoJu.gameObject, "确认购买").gameObject;
        daoJu.QueRenGouMaiAnNiu.SetActive(false);
        daoJu.ShengYuJunZi = Label("DaoJuShengYuJunZi", daoJu.gameObject);
        daoJu.ShuaXinDian = Label("DaoJuShuaXinDian", daoJu.gameObject);
        daoJu.sceneB = b.Hub;
        daoJu.suiJiFuBen = b.Campaign;
        b.Campaign.daoJuDian = daoJu;

        var zhuangBei = Add<ZhuangBeiDian>("ZhuangBeiDian", b.Canvas);
        zhuangBei.WuPins1_10 = new[] { "LiangChanPeiJian", "LiangChanChangQiang", "LiangChanPeiDao", "LiangChanZhanFu", "LiangChanFaZhang", "LiangChanGongJian", "LiangChanQingJia", "LiangChanZhongJia", "LiangChanPiJia", "LiangChanFaPao", "LiangChanFangBaoDun", "LiangChanPiFeng", "GangJian", "GangQiang" };
        zhuangBei.WuPins10_20 = new[] { "YinJian", "YinTaiDao", "YinQiang", "YinFu", "YinGong", "ShenShengQuanZhang", "SuoZiJia", "HeiTieKai", "JingShenFaPao", "QiShiDun", "ShengMingZhiShi", "ShenSuZhiXue" };
        zhuangBei._wupinlans = ShopSlotsB("ZhuangBeiWuPinLan", 6, zhuangBei.gameObject);
        zhuangBei.WuPinJieShaoText = Label("ZhuangBeiWuPinJieShao", zhuangBei.gameObject);
        zhuangBei.QueRenGouMaiAnNiu = Label("ZhuangBeiQueRenGouMaiAnNiu", zhuangBei.gameObject, "确认购买").gameObject;
        zhuangBei.QueRenGouMaiAnNiu.SetActive(false);
        zhuangBei.ShengYuJunZi = Label("ZhuangBeiShengYuJunZi", zhuangBei.gameObject);
        zhuangBei.ShuaXinDian = Label("ZhuangBeiShuaXinDian", zhuangBei.gameObject);
        zhuangBei.sceneB = b.Hub;
        zhuangBei.suiJiFuBen = b.Campaign;
        b.Campaign.zhuangBeiDian = zhuangBei;
    }

    static WuPinLan[] ShopSlotsB(string name, int n, GameObject parent)
    {
        var slots = new WuPinLan[n];
        for (int i = 0; i < n; i++)
        {
            var slot = slots[i] = Add<WuPinLan>(name + i, parent);
            slot.WuPinLanTag = i;
            slot.NameText = Label(name + i + "Name", slot.gameObject);
            slot.JiaGeText = Label(name + i + "JiaGe", slot.gameObject);
            slot.sprite = Add<Image>(name + i + "Image", slot.gameObject).gameObject;
        }
        return slots;
    }
}
