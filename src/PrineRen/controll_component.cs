using UnityEngine;

namespace PrineRen
{
    public partial class controll_component : MonoBehaviour
    {
        public GameObject Rot, Comp;
        // Start is called before the first frame update
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
            // Wraps the 0..360 yaw into -180..180, so 355° gives -5 and 20° stays 20.
            float angle = (Rot.transform.localEulerAngles.y + 180) % 360 - 180;
            bool greater10 = angle > 10;
            bool lessMinus10 = angle < -10;
            // Comp stays shown only while the wrapped angle is within -10..10, ends included.
            if (greater10 || lessMinus10)
            {
                Comp.SetActive(false);
            }
            else
            {
                Comp.SetActive(true);
            }
        }
    }
}
