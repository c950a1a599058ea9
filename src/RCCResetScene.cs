using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// RCC Scene Reseter.
/// Reloads the scene just pressing R key.
/// </summary>
public class RCCResetScene : MonoBehaviour {

    /// <summary>
    /// Reloads by build index, so the active scene must be in the build list. GetKeyUp fires once,
    /// on release.
    /// </summary>
    void Update() {

        // If input key was pressed, reload the scene.
        if (Input.GetKeyUp(KeyCode.R))
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);

    }

}
