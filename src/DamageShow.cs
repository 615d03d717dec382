/*
 * Shows a number or short text as a floating label that drifts away from a world position and then
 * removes itself. One of the show methods sets the text, a color code and drift speeds, then
 * starts the timed destroy. Each frame, Update moves the transform and projects it to GUI
 * coordinates, and OnGUI draws the label there.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Serialization;

public class DamageShow : MonoBehaviour
{
	[HideInInspector]
	public string value;

	public bool CriticalStrike;

	public int iSColor = 1;

	public int Offset = 10;

	private Vector2 mTarget;

	private Vector2 mScreen;

	private Vector2 mPoint;

	public float contentWidth = 150f;

	public float contentHeigh = 70f;

	public float freeTime = 1.5f;

	private float YouPianYi;

	private float ShangPianYi;

	private float ChuShiPianYi_y;

	public void Show(int count, int color, bool cs, bool hpAndmp)
	{
		value = count.ToString();
		iSColor = color;
		CriticalStrike = cs;
		// The flag picks the side of the label: -17 shifts it left of the projected point and 17
		// shifts it right.
		if (hpAndmp)
		{
			Offset = -17;
		}
		else
		{
			Offset = 17;
		}
		ShangPianYi = 50f;
		YouPianYi = 50f;
		mTarget = base.transform.position;
		mScreen = Camera.main.WorldToScreenPoint(mTarget);
		// GUI space has its origin at the top left, so y is flipped; with a screen height of 1080,
		// a screen y of 300 becomes 780.
		mPoint = new Vector2(mScreen.x, Screen.height - mScreen.y);
		StartCoroutine("Free");
	}

	public void Show(int count, int color)
	{
		value = count.ToString();
		iSColor = color;
		ShangPianYi = 50f;
		YouPianYi = 50f;
		mTarget = base.transform.position;
		mScreen = Camera.main.WorldToScreenPoint(mTarget);
		mPoint = new Vector2(mScreen.x, Screen.height - mScreen.y);
		StartCoroutine("Free");
	}

	public void JunZiShow(int count)
	{
		value = "赏金+" + count;
		iSColor = 7;
		ShangPianYi = 50f;
		YouPianYi = 0f;
		mTarget = base.transform.position;
		mScreen = Camera.main.WorldToScreenPoint(mTarget);
		// The extra 50 pixels lasts only until the next Update recomputes mPoint without it.
		mPoint = new Vector2(mScreen.x, Screen.height - mScreen.y + 50f);
		StartCoroutine("Free");
	}

	public void TeShuShow(int TeShuTag)
	{
		// An unmatched tag leaves the text and color as they were. ChuShiPianYi_y keeps its value
		// and is also subtracted in OnGUI.
		switch (TeShuTag)
		{
		case 1:
			value = "伤害降低";
			iSColor = 4;
			break;
		case 2:
			ChuShiPianYi_y = 20f;
			value = "盾防";
			iSColor = 4;
			break;
		case 3:
			value = "破盾";
			iSColor = 4;
			break;
		case 4:
			ChuShiPianYi_y = -20f;
			value = "压制";
			iSColor = 1;
			break;
		}
		ShangPianYi = 50f;
		YouPianYi = 0f;
		mTarget = new Vector2(base.transform.position.x, base.transform.position.y + ChuShiPianYi_y);
		mScreen = Camera.main.WorldToScreenPoint(mTarget);
		mPoint = new Vector2(mScreen.x, Screen.height - mScreen.y + 50f);
		StartCoroutine("Free");
	}

	private void Update()
	{
		// Scaling by Time.deltaTime makes the speeds units per second, so 50 moves the label 50
		// units per second whatever the frame rate.
		base.transform.Translate(Vector2.up * ShangPianYi * Time.deltaTime);
		base.transform.Translate(Vector2.right * YouPianYi * Time.deltaTime);
		mTarget = base.transform.position;
		mScreen = Camera.main.WorldToScreenPoint(mTarget);
		mPoint = new Vector2(mScreen.x, Screen.height - mScreen.y);
	}

	private void OnGUI()
	{
		// A code outside 1–7 keeps whatever GUI.color was last set.
		switch (iSColor)
		{
			case 1:
				GUI.color = Color.red;
				break;
			case 2:
				GUI.color = Color.green;
				break;
			case 3:
				GUI.color = Color.blue;
				break;
			case 4:
				GUI.color = Color.white;
				break;
			case 5:
				GUI.color = Color.gray;
				break;
			case 6:
				GUI.color = Color.cyan;
				break;
			case 7:
				GUI.color = Color.yellow;
				break;
		}
		if (CriticalStrike)
		{
			// GUI.skin is shared, so this size also applies to later labels drawn with it.
			GUI.skin.label.fontSize = 50;
		}
		else
		{
			GUI.skin.label.fontSize = 25;
		}
		GUI.Label(new Rect(mPoint.x + Offset, mPoint.y - ChuShiPianYi_y, contentWidth, contentHeigh), value.ToString());
	}

	private IEnumerator Free()
	{
		yield return new WaitForSeconds(freeTime);
		// Runs freeTime seconds after a show method starts the coroutine by name.
		Object.Destroy(base.gameObject);
	}
}
