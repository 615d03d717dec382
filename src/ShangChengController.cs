/*
 * Sells fixed bundles in two steps. Each Buy* method opens QueRenKuangInterface, fills its texts
 * and stores one pending offer in the fields below. BuyButton later settles that offer against the
 * PLAYEY_MONEY and PLAYEY_MONEYA balances in PlayerPrefs. The offer stays in the fields until
 * another Buy* call replaces it, so BuyButton settles whichever offer was chosen last, or an
 * all-zero offer if none was chosen. ExitButton only hides the box.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShangChengController : MonoBehaviour
{
    public GameObject QueRenKuangInterface;
    public Text ShopName;
    public Text ShopInfomation;
    public Text ConfirmationBoxText;
    public Text CurrentGoldShow;
    public Text CurrentZhuanShiShow;
    /// <summary>
    /// Buy_Gold, Buy_ZhuanShi and Buy_TF are what the pending offer grants; _Gold and _ZhuanShi
    /// below are what it costs.
    /// </summary>
    int Buy_Gold;
    int Buy_ZhuanShi;
    int Buy_TF;
    int _Gold;
    int _ZhuanShi;

    public AudioClip[] otherClip;
    public AudioSource audio;
    public void BuyGold()
    {
        QueRenKuangInterface.SetActive(true);
        ShopName.text = "一袋金币";
        ShopInfomation.text = "内含800金币";
        ConfirmationBoxText.text = "确定花费100钻石购买一袋金币吗？";
        Buy_Gold = 800; Buy_ZhuanShi = 0; Buy_TF = 0;
        _Gold = 0; _ZhuanShi = 100;

    }
    public void BuyZhuanShi()
    {
        QueRenKuangInterface.SetActive(true);
        ShopName.text = "一袋钻石";
        ShopInfomation.text = "内含120钻石";
        ConfirmationBoxText.text = "确定花费1500金币购买一袋钻石吗？";
        Buy_Gold = 0; Buy_ZhuanShi = 120; Buy_TF = 0;
        _Gold = 1500; _ZhuanShi = 0;

    }
    public void BuyTianFuBao()
    {
        QueRenKuangInterface.SetActive(true);
        ShopName.text = "天赋礼包";
        ShopInfomation.text = "内含3个天赋点";
        ConfirmationBoxText.text = "确定花费4500金币购买天赋礼包吗？";
        Buy_Gold = 0; Buy_ZhuanShi = 0;Buy_TF = 3;
        _Gold = 4500; _ZhuanShi = 0;
    }
    public void BuyGold_ChongZhi()
    {
        QueRenKuangInterface.SetActive(true);
        ShopName.text = "一袋金币";
        ShopInfomation.text = "内含800金币";
        ConfirmationBoxText.text = "确定花费< color = yellow > 1元人民币 </ color > 购买一袋金币吗？";
        Buy_Gold = 800; Buy_ZhuanShi = 0; Buy_TF = 0;
        // Both costs are zero here, so BuyButton grants the 800 without taking anything from
        // either balance.
        _Gold = 0; _ZhuanShi = 0;

    }
    public void BuyZhuanShi_ChongZhi()
    {
        QueRenKuangInterface.SetActive(true);
        ShopName.text = "一箱钻石";
        ShopInfomation.text = "内含800钻石";
        ConfirmationBoxText.text = "确定花费< color = yellow > 6元人民币 </ color > 购买一袋钻石吗？";
        Buy_Gold = 0; Buy_ZhuanShi = 800; Buy_TF = 0;
        _Gold = 0; _ZhuanShi = 0;
    }
    public void BuyButton()
    {
        // Both balances must cover their costs. For example, after BuyZhuanShi with PLAYEY_MONEY
        // at 2000 the check passes, PLAYEY_MONEY ends at 500 and PLAYEY_MONEYA gains 120.
        if (PlayerPrefs.GetInt("PLAYEY_MONEYA") >= _ZhuanShi && PlayerPrefs.GetInt("PLAYEY_MONEY") >= _Gold)
        {
            // Every write rereads its key, so a grant and a cost on the same balance add up rather
            // than overwrite each other.
            PlayerPrefs.SetInt("PLAYEY_MONEYA", PlayerPrefs.GetInt("PLAYEY_MONEYA") - _ZhuanShi);
            PlayerPrefs.SetInt("PLAYEY_MONEY", PlayerPrefs.GetInt("PLAYEY_MONEY") + Buy_Gold);

            PlayerPrefs.SetInt("PLAYEY_MONEYA", PlayerPrefs.GetInt("PLAYEY_MONEYA") + Buy_ZhuanShi);
            PlayerPrefs.SetInt("PLAYEY_MONEY", PlayerPrefs.GetInt("PLAYEY_MONEY") - _Gold);

            PlayerPrefs.SetInt("Player_SP", PlayerPrefs.GetInt("Player_SP") + Buy_TF);
            
            CurrentGoldShow.text = "" + PlayerPrefs.GetInt("PLAYEY_MONEY"); 
            CurrentZhuanShiShow.text = "" + PlayerPrefs.GetInt("PLAYEY_MONEYA");

            ConfirmationBoxText.text = "购买成功！";
            // Buy_TF goes both to Player_SP above and to Player_TF here.
            PlayerPrefs.SetInt("Player_TF", PlayerPrefs.GetInt("Player_TF") + Buy_TF);
            // otherClip needs at least two clips: index 0 plays on success and index 1 on a
            // shortfall.
            audio.clip = otherClip[0];
            audio.Play();
        }
        else
        {
            ConfirmationBoxText.text = "穷鬼！你钱不够！" ;
            audio.clip = otherClip[1];
            audio.Play();
        }
        
    }
    public void ExitButton()
    {
        QueRenKuangInterface.SetActive(false);
    }
}
