/*
 * An empty MonoBehaviour; attaching it adds no behaviour at all.
 */
using System;
using UnityEngine;

[Serializable]
public class UipPhsTest : MonoBehaviour
{
}
