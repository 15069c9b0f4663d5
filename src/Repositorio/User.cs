/*
 * Wraps one string given at construction and returns it unchanged from Value.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

public class User : IUser
{
    private readonly string value;
    public User(string p_value)
    {
        value = p_value;
    }

    public string Value => value;
}
