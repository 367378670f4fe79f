/*
 * Keeps the Stars, Retry and Jumps balances in public fields, mirrored to PlayerPrefs. The
 * constructor publishes the static instance, and Awake loads the saved balances, which are 0 when
 * no key exists. Each debit or credit changes the field and saves it at once. A currency name that
 * matches none of the three is ignored. The Jumps balance is stored under a key ending
 * "Jump.balance".
 */
using UnityEngine;
using UnityEngine.UI;
public class StoreManager : MonoBehaviour {

	public static StoreManager instance;
	public int Stars;
	public int Retry;
	public int Jumps;


	
	public StoreManager(){
		instance = this;
	}
	void Awake(){

		Stars = PlayerPrefs.GetInt("com.outlinegames.unibill.currencies.Stars.balance");
		Retry = PlayerPrefs.GetInt("com.outlinegames.unibill.currencies.Retry.balance");
		Jumps = PlayerPrefs.GetInt("com.outlinegames.unibill.currencies.Jump.balance");

	}

	/// <summary>
	/// There is no lower bound, so debiting 5 Retry from a balance of 3 saves -2.
	/// </summary>
	public void DebitBalance(string Currency,int amount){

		if (Currency == "Stars"){
			Stars -= amount ;
			PlayerPrefs.SetInt("com.outlinegames.unibill.currencies.Stars.balance", Stars);

		} else if (Currency  == "Retry"){

			Retry -= amount;
			PlayerPrefs.SetInt("com.outlinegames.unibill.currencies.Retry.balance", Retry);
		}
		else if (Currency  == "Jumps"){
			Jumps -= amount;
			PlayerPrefs.SetInt("com.outlinegames.unibill.currencies.Jump.balance", Jumps);
		}
	}


	public void CreditBalance(string Currency,int amount){

		if (Currency == "Stars"){
			Stars += amount ;
			PlayerPrefs.SetInt("com.outlinegames.unibill.currencies.Stars.balance", Stars);


		} else if (Currency  == "Retry"){

			Retry += amount;
			PlayerPrefs.SetInt("com.outlinegames.unibill.currencies.Retry.balance", Retry);
		}

		else if (Currency  == "Jumps"){
			Jumps += amount;
			PlayerPrefs.SetInt("com.outlinegames.unibill.currencies.Jump.balance", Jumps);
		}
	}
}
