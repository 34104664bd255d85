using UnityEngine;

public class ExampleWheelController : MonoBehaviour
{
    public float acceleration;
    public Renderer motionVectorRenderer;

    Rigidbody m_Rigidbody;

    void Start()
    {
        m_Rigidbody = GetComponent<Rigidbody>();
        // Matches kMaxAngularVelocity below, so amount stays within -1..1 before clamping.
        m_Rigidbody.maxAngularVelocity = 100;
    }

    void Update()
    {
        if (Input.GetKey(KeyCode.UpArrow))
            m_Rigidbody.AddRelativeTorque(new Vector3(-1f, 0f, 0f) * acceleration, ForceMode.Acceleration);
        else if (Input.GetKey(KeyCode.DownArrow))
            m_Rigidbody.AddRelativeTorque(new Vector3(1f, 0f, 0f) * acceleration, ForceMode.Acceleration);

        // Feed motion vectors with the wheel angular velocity
        // This is not something you should do in a real production environment,
        // it's just a simple - yet efficient - hack to get something moving on screen
        // based on user input.

        const float kMaxAngularVelocity = 100f;
        // The sign is flipped, so spin from the up arrow gives a positive amount, e.g. x = -20
        // gives 0.2 and x = -60 gives 0.6, which is then clamped to 0.25.
        float amount = -m_Rigidbody.angularVelocity.x / kMaxAngularVelocity;

        if (motionVectorRenderer)
            motionVectorRenderer.material.SetFloat(Uniforms._MotionAmount, Mathf.Clamp(amount, -0.25f, 0.25f));
    }

    static class Uniforms
    {
        /// <summary>
        /// The property ID is looked up once instead of by string each frame.
        /// </summary>
        internal static readonly int _MotionAmount = Shader.PropertyToID("_MotionAmount");
    }
}
