/*
 * Builds the title screen and the loading screen, plus DataObject, the data holder that each scene
 * builder here calls for a fresh copy. The title menu script sits on the canvas and receives its
 * buttons, hidden prompts and privacy toggle by reference. The loading script receives a slider,
 * ten portrait-and-name pairs and its tip lines.
 */
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>The data object: the seeders whose tables the scene's jobs read, and the XML save.</summary>
    public static GameObject DataObject(string name = "DataManager")
    {
        var data = Obj(name);
        // SenceB later fetches DataManagement from this object with GetComponent, so it must stay
        // among the components added here.
        data.AddComponent<DataManagement>();
        data.AddComponent<ROLEDATA_1>();
        data.AddComponent<ZhaungBeiShuJu>();
        data.AddComponent<DataControllerManager>();
        data.AddComponent<Save>();
        data.AddComponent<GameManager>();
        return data;
    }

    /// <summary>The title screen.</summary>
    static void Sence0()
    {
        MainCamera();
        var canvas = Obj("Canvas");
        Label("Title", canvas, "标题画面");
        var menu = canvas.AddComponent<sence0>();
        menu.DataManager = DataObject();
        menu.StartGameButton = Label("StartGameButton", canvas, "继续游戏").gameObject;
        menu.NewGameAButton = Label("NewGameAButton", canvas, "新游戏").gameObject;
        menu.ExitGameButton = Label("ExitGameButton", canvas, "退出游戏").gameObject;
        menu.ClareGameButton = Label("ClareGameButton", canvas, "删除存档").gameObject;
        // Both prompts start inactive, and their texts are children, so each text shows only when
        // its prompt object is switched on.
        menu.ImageA = Obj("ImageA", canvas, false);
        Label("ImageAText", menu.ImageA, "开始新游戏会覆盖现有存档，是否确认?");
        menu.ImageB = Obj("ImageB", canvas, false);
        Label("ImageBText", menu.ImageB, "是否确认删除存档?");
        var toggle = Add<Toggle>("QueRenYinSiAnNiuButton", canvas);
        // The toggle's new value is ignored, so turning it on or off calls YinSiAnNiu the same
        // way.
        toggle.onValueChanged.AddListener(on => menu.YinSiAnNiu());
        menu.QueRenYinSiAnNiuButton = toggle.gameObject;
        menu.QueRenYinSiJieMian = Label("QueRenYinSiJieMian", canvas, "已同意隐私协议").gameObject;
        menu.WeiQueRenYinSiJieMian = Label("WeiQueRenYinSiJieMian", canvas, "未同意隐私协议").gameObject;
    }

    /// <summary>The loading screen that opens the scene named in Globe.LoadName.</summary>
    static void LoadingSence()
    {
        MainCamera();
        var canvas = Obj("Canvas");
        var loading = canvas.AddComponent<LoadingSence>();
        loading.ProgressBar = Add<Slider>("ProgressBar", canvas);
        loading.HeadPortraitRoleNameObject = Obj("HeadPortraitRoleNameObject", canvas);
        loading.HeadPortrait = Objs("HeadPortrait", 10, loading.HeadPortraitRoleNameObject);
        foreach (var h in loading.HeadPortrait) h.AddComponent<Image>();
        loading.RoleName = Labels("RoleName", 10, loading.HeadPortraitRoleNameObject);
        // Ten null slots match the ten portraits and ten names, so one index addresses all three
        // arrays.
        loading.NameTag = new string[10];
        loading.isDone = Label("isDone", canvas);
        loading.Text = Label("Tip", canvas);
        loading.TextDate = new[]
        {
            "提示:据点开发后每回合的收入会增加。",
            "提示:军粮耗尽时部队会陷入困境，出征前记得补充。",
            "提示:弓兵在远处攻击更有优势。",
        };
        loading.PlayerText = Label("PlayerText", loading.HeadPortraitRoleNameObject);
        loading.EnemyText = Label("EnemyText", loading.HeadPortraitRoleNameObject);
    }
}
