/*
 * Flies the object forward along world z at a fixed rate each frame, steering x and y by the
 * "Head" child's facing, within x ±10 and above y 1.
 */
using UnityEngine;

public class BeeController : MonoBehaviour
{
    private NodeGenerator nodeGenerator;
    private Transform head;
    private AudioSource audio;
    public float speed = 1f;

    void Start() {
        nodeGenerator = GameObject.Find("MapGenerator").GetComponent<NodeGenerator>();
        head = transform.Find("Head");
        audio = GetComponent<AudioSource>();
    }

    void Update()
    {
        // Maps x from -10..10 onto pan -1..1; x=5 gives 0.5.
        audio.panStereo = transform.position.x / 10;
        Vector3 camForward = head.forward;
        float xPosChange = camForward.x * speed * Time.deltaTime;
        // Only outward steps are blocked, so at x=10 the bee can still move back inward.
        if (xPosChange > 0){
            if (transform.position.x >= 10){
                xPosChange = 0;
            }
        }
        if (xPosChange < 0){
            if (transform.position.x <= -10){
                xPosChange = 0;
            }
        }
        float yPosChange = camForward.y * speed * Time.deltaTime;
        // Only descent stops at y=1; climbing has no limit.
        if (yPosChange < 0){
            if (transform.position.y <= 1){
                yPosChange = 0;
            }
        }
        float zPosChange = speed * Time.deltaTime;
        transform.position += new Vector3(xPosChange, yPosChange, zPosChange);
    }
}
