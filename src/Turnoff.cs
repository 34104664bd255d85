/*
 * A StateMachineBehaviour with no overrides, so it adds nothing to an animator state.
 */
using UnityEngine;

public class turnoff : StateMachineBehaviour
{

}
