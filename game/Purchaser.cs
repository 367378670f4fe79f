using System;
using UnityEngine;
using AppodealAds.Unity.Api;
using UnityEngine.UI;

using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
using UnityEngine.SceneManagement;

// Deriving the Purchaser class from IStoreListener enables it to receive messages from Unity Purchasing.
public class Purchaser : MonoBehaviour, IStoreListener
{
	public static Purchaser instance;


	/// <summary>
	/// The constructor sets instance, so it refers to the most recently constructed Purchaser.
	/// </summary>
	public Purchaser ()
	{
		instance = this;
	}

	void Start ()
	{
		// If we haven't set up the Unity Purchasing reference
		if (m_StoreController == null) {
			// Begin to configure our connection to Purchasing
			InitializePurchasing ();
		}
	}


	/// <summary>
	/// The store references are static. Once any Purchaser has initialized, later instances skip
	/// InitializePurchasing in Start.
	/// </summary>
	private static IStoreController m_StoreController;          // The Unity Purchasing system.
	private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.


	private CrossPlatformValidator validator;


	/// <summary>
	/// An id added here grants nothing unless ProcessPurchase has a branch for it. Only jumpball30
	/// and retry30 are consumable, so only they can be bought again.
	/// </summary>
	public void InitializePurchasing ()
	{
		// If we have already connected to Purchasing ...
		if (IsInitialized ()) {
			// ... we are done here.
			return;
		}

		// Create a builder, first passing in a suite of Unity provided stores.
		var builder = ConfigurationBuilder.Instance (StandardPurchasingModule.Instance ());

		// Add a product to sell / restore by way of its identifier.
		builder.AddProduct ("com.obvito.jumpball30", ProductType.Consumable);

		builder.AddProduct ("com.obvito.retry30", ProductType.Consumable);

		builder.AddProduct ("com.obvito.cp1", ProductType.NonConsumable);
		builder.AddProduct ("com.obvito.cp2", ProductType.NonConsumable);
		builder.AddProduct ("com.obvito.hio", ProductType.NonConsumable);
		builder.AddProduct ("com.obvito.move", ProductType.NonConsumable);
		builder.AddProduct ("com.obvito.superpack", ProductType.NonConsumable);
		builder.AddProduct ("com.obvito.platinum", ProductType.NonConsumable);
		builder.AddProduct ("com.obvito.jumpinfinite", ProductType.NonConsumable);
		builder.AddProduct ("com.obvito.retryinfinite", ProductType.NonConsumable);
		builder.AddProduct ("com.retro.noads", ProductType.NonConsumable);
	

		builder.AddProduct ("com.gm.ball1", ProductType.NonConsumable);
		builder.AddProduct ("com.gm.ball2", ProductType.NonConsumable);
		builder.AddProduct ("com.gm.ball3", ProductType.NonConsumable);
		builder.AddProduct ("com.gm.ball4", ProductType.NonConsumable);

		builder.AddProduct ("com.gm.laser1", ProductType.NonConsumable);
		builder.AddProduct ("com.gm.laser2", ProductType.NonConsumable);
		builder.AddProduct ("com.gm.laser3", ProductType.NonConsumable);
		builder.AddProduct ("com.gm.laser4", ProductType.NonConsumable);

		
		// Initialization completes asynchronously. Until OnInitialized runs, BuyProductID and
		// RestorePurchases only log a failure, and IsPurchased returns false.
		UnityPurchasing.Initialize (this, builder);
	}


	private bool IsInitialized ()
	{
		// Only say we are initialized if both the Purchasing references are set.
		return (m_StoreController != null && m_StoreExtensionProvider != null);
	}


	/// <summary>
	/// Gives the caller no result, only a log line. The outcome arrives later through
	/// ProcessPurchase or OnPurchaseFailed.
	/// </summary>
	public void BuyProductID (string productId)
	{
		// If Purchasing has been initialized ...
		if (IsInitialized ()) {
			// ... look up the Product reference with the general product identifier and the Purchasing 
			// system's products collection.
			Product product = m_StoreController.products.WithID (productId);

			// If the look up found a product for this device's store and that product is ready to be sold ... 
			if (product != null && product.availableToPurchase) {
				Debug.Log (string.Format ("Purchasing product asychronously: '{0}'", product.definition.id));
				// ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed 
				// asynchronously.
				m_StoreController.InitiatePurchase (product);
			} else {
				Debug.Log ("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
			}
		}
		// Otherwise ...
		else {
			// ... report the fact Purchasing has not succeeded initializing yet.
			Debug.Log ("BuyProductID FAIL. Not initialized.");
		}
	}


	// Restore purchases previously made by this customer. Some platforms automatically restore purchases, like Google. 
	// Apple currently requires explicit purchase restoration for IAP, conditionally displaying a password prompt.
	public void RestorePurchases ()
	{
		// If Purchasing has not yet been set up ...
		if (!IsInitialized ()) {
			// ... report the situation and stop restoring.
			Debug.Log ("RestorePurchases FAIL. Not initialized.");
			return;
		}

		// If we are running on an Apple device ... 
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXPlayer) {
			// ... begin restoring purchases
			Debug.Log ("RestorePurchases started ...");

			// Fetch the Apple store-specific subsystem.
			var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions> ();
			// Begin the asynchronous process of restoring purchases. Expect a confirmation response in 
			// the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
			apple.RestoreTransactions ((result) => {
				// The first phase of restoration. If no more responses are received on ProcessPurchase then 
				// no purchases are available to be restored.
				Debug.Log ("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
			});
		}
		// Otherwise ...
		else {
			// We are not running on an Apple device. No work is necessary to restore purchases.
			Debug.Log ("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
		}
	}


	//  
	// --- IStoreListener
	//

	public void OnInitialized (IStoreController controller, IExtensionProvider extensions)
	{
		// Purchasing has succeeded initializing. Collect our Purchasing references.
		Debug.Log ("OnInitialized: PASS***********************");

		// Overall Purchasing system, configured with products for this application.
		m_StoreController = controller;
		// Store specific subsystem, for accessing device-specific store features.
		m_StoreExtensionProvider = extensions;
	}


	/// <summary>
	/// Both references stay null here, so IsInitialized keeps returning false.
	/// </summary>
	public void OnInitializeFailed (InitializationFailureReason error)
	{
		// Purchasing set-up has not succeeded. Check error for reason.
		Debug.Log ("OnInitializeFailed InitializationFailureReason:" + error);
	}


	/// <summary>
	/// Every listed product sets noAds to 1 besides its own grant. The consumable packs add 30 to
	/// Retry or Jumps. Platinum, superpack, jumpinfinite and retryinfinite set unlock flags under
	/// "com.gm.*" keys. Complete is returned for every id, including one that matches no branch, so
	/// the store will not deliver that purchase again.
	/// </summary>
	public PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs args)
	{
		Debug.Log ("Purchase is $$");
		// A consumable product has been purchased by this user.
		if (String.Equals (args.purchasedProduct.definition.id, "com.obvito.jumpball30", StringComparison.Ordinal)) {
			Debug.Log (string.Format ("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
			StoreManager.instance.CreditBalance ("Jumps", 30);
			PlayerPrefs.SetInt ("noAds", 1);
		}
		else if (String.Equals (args.purchasedProduct.definition.id, "com.obvito.retry30", StringComparison.Ordinal)) {

			StoreManager.instance.CreditBalance ("Retry", 30);
			PlayerPrefs.SetInt ("noAds", 1);
		}
		else if (String.Equals (args.purchasedProduct.definition.id, "com.obvito.platinum", StringComparison.Ordinal)) {
			PlayerPrefs.SetInt ("noAds", 1);

			PlayerPrefs.SetInt ("com.gm.everything", 1);
		}
		else if (String.Equals (args.purchasedProduct.definition.id, "com.obvito.superpack", StringComparison.Ordinal)) {
			PlayerPrefs.SetInt ("noAds", 1);
			PlayerPrefs.SetInt ("com.gm.alllevels", 1);

		}
		else if (String.Equals (args.purchasedProduct.definition.id, "com.obvito.jumpinfinite", StringComparison.Ordinal)) {

			PlayerPrefs.SetInt ("noAds", 1);

			PlayerPrefs.SetInt ("com.gm.jump", 1);
		}
		else if (String.Equals (args.purchasedProduct.definition.id, "com.obvito.retryinfinite", StringComparison.Ordinal)) {

			PlayerPrefs.SetInt ("noAds", 1);

			PlayerPrefs.SetInt ("com.gm.retry", 1);
		}
		else if (String.Equals (args.purchasedProduct.definition.id, "com.obvito.cp1", StringComparison.Ordinal)) {
	
			PlayerPrefs.SetInt ("noAds", 1);


		}

		else if (String.Equals (args.purchasedProduct.definition.id, "com.obvito.cp2", StringComparison.Ordinal)) {
		
			PlayerPrefs.SetInt ("noAds", 1);

		}

		else if (String.Equals (args.purchasedProduct.definition.id, "com.obvito.hio", StringComparison.Ordinal)) {
	
			PlayerPrefs.SetInt ("noAds", 1);


		}


		else if (String.Equals (args.purchasedProduct.definition.id, "com.obvito.move", StringComparison.Ordinal)) {
		
			PlayerPrefs.SetInt ("noAds", 1);

		}
		//------------------------------------------------------------------------

		else if (String.Equals (args.purchasedProduct.definition.id, "com.gm.ball1", StringComparison.Ordinal)) {
			
			// The accessory is always recorded in UserInfo's string. Shop.Instance is called only
			// while GamePlay is the active scene.
			UserInfo.UpdateAccesoriesString ("com.gm.ball1");
			if(SceneManager.GetActiveScene().name == "GamePlay")
			Shop.Instance.BuyLocalProduct ("com.gm.ball1");
			PlayerPrefs.SetInt ("noAds", 1);
			print ("ball_1");
		} else if (String.Equals (args.purchasedProduct.definition.id, "com.gm.ball2", StringComparison.Ordinal)) {
			
			UserInfo.UpdateAccesoriesString ("com.gm.ball2");
			if(SceneManager.GetActiveScene().name == "GamePlay")
				Shop.Instance.BuyLocalProduct ("com.gm.ball2");
			PlayerPrefs.SetInt ("noAds", 1);
				print ("ball_2");
		} else if (String.Equals (args.purchasedProduct.definition.id, "com.gm.ball3", StringComparison.Ordinal)) {
			UserInfo.UpdateAccesoriesString ("com.gm.ball3");
			PlayerPrefs.SetInt ("noAds", 1);
			if(SceneManager.GetActiveScene().name == "GamePlay")
				Shop.Instance.BuyLocalProduct ("com.gm.ball3");
				print ("ball_3");
		} else if (String.Equals (args.purchasedProduct.definition.id, "com.gm.ball4", StringComparison.Ordinal)) {
			UserInfo.UpdateAccesoriesString ("com.gm.ball4");
			if(SceneManager.GetActiveScene().name == "GamePlay")
				Shop.Instance.BuyLocalProduct ("com.gm.ball4");
			PlayerPrefs.SetInt ("noAds", 1);
				print ("ball_4");
		} else if (String.Equals (args.purchasedProduct.definition.id, "com.gm.laser1", StringComparison.Ordinal)) {
		
			UserInfo.UpdateAccesoriesString ("com.gm.laser1");
			if(SceneManager.GetActiveScene().name == "GamePlay")
				Shop.Instance.BuyLocalProduct ("com.gm.laser1");
			PlayerPrefs.SetInt ("noAds", 1);
				print ("laser_1");
		} else if (String.Equals (args.purchasedProduct.definition.id, "com.gm.laser2", StringComparison.Ordinal)) {
			
			UserInfo.UpdateAccesoriesString ("com.gm.laser2");
			if(SceneManager.GetActiveScene().name == "GamePlay")
				Shop.Instance.BuyLocalProduct ("com.gm.laser2");
			PlayerPrefs.SetInt ("noAds", 1);
				
		} else if (String.Equals (args.purchasedProduct.definition.id, "com.gm.laser3", StringComparison.Ordinal)) {
		
			UserInfo.UpdateAccesoriesString ("com.gm.laser3");
			if(SceneManager.GetActiveScene().name == "GamePlay")
				Shop.Instance.BuyLocalProduct ("com.gm.laser3");
			PlayerPrefs.SetInt ("noAds", 1);
				
		}else if (String.Equals (args.purchasedProduct.definition.id, "com.gm.laser4", StringComparison.Ordinal)) {
		
			UserInfo.UpdateAccesoriesString ("com.gm.laser4");
			if(SceneManager.GetActiveScene().name == "GamePlay")
				Shop.Instance.BuyLocalProduct ("com.gm.laser4");
			PlayerPrefs.SetInt ("noAds", 1);
				
		}
		else if (String.Equals (args.purchasedProduct.definition.id, "com.retro.noads", StringComparison.Ordinal)) {
			
			PlayerPrefs.SetInt ("noAds", 1);
		}
		
		// Return a flag indicating whether this product has completely been received, or if the application needs 
		// to be reminded of this purchase at next app launch.
		return PurchaseProcessingResult.Complete;
	}


	public void OnPurchaseFailed (Product product, PurchaseFailureReason failureReason)
	{
		// A product purchase attempt did not succeed. Check failureReason for more detail.
		Debug.Log (string.Format ("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}",
			product.definition.storeSpecificId, failureReason));
	}


	/// <summary>
	/// Returns true only when initialized and the product carries a receipt. Before OnInitialized
	/// it returns false even for owned items.
	/// </summary>
	public bool IsPurchased (string productID)
	{
		if (m_StoreController == null)
			return false;

		Product product = m_StoreController.products.WithID (productID); 
		if (product != null && product.hasReceipt)
			return true;
		else
			return false;
	}
}
