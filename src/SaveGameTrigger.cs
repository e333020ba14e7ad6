using UnityEngine;

/// <summary>
/// The scene's save point: using its item saves the game here.
/// </summary>
public class SaveGameTrigger : MonoBehaviour {

    public void UsarItem()
    {
        PlayerPrefs.SetString("PontoSalvo", name);
        Debug.Log("Jogo salvo em " + name);
    }
}
