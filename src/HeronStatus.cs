/*
 * Enumerates the idle, walking and running states named HeronStatus.
 */
using UnityEngine;

public enum HeronStatus {Idle, Walking, Running}
