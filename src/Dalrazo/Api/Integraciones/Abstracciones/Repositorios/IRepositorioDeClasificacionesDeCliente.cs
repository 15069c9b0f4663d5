namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Customer classification types and values (the "V" side).
/// </summary>
public interface IRepositorioDeClasificacionesDeCliente : IRepositorioDeClasificaciones
{
}
