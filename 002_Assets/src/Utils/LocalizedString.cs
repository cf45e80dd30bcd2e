/*
 * Value type holding two text fields, Ru and En; unset fields stay null.
 */
using UnityEngine;

namespace Utils
{
    public struct LocalizedString
    {
        public string Ru;
        public string En;
    }
}
