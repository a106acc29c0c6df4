/*
 * Callbacks an implementer handles for an auth failure code and for role creation or update.
 */
using UnityEngine;

public interface AuthLogout
{
    void AuthFail(string code);
    void CreateRole();
    void UpdateRole();
}
