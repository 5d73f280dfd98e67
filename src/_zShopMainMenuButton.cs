using UnityEngine;
using UnityEngine.SceneManagement;

public class _zShopMainMenuButton : MonoBehaviour {

	public void ShopStart () {
		// Build index 11, the skin shop: reordering scenes in Build Settings changes which scene this opens.
		SceneManager.LoadScene (11);
	}

}
