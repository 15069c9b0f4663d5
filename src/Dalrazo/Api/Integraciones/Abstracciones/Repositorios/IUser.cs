namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// The user the module works for.
/// </summary>
public interface IUser
{
    string Value { get; }
}
