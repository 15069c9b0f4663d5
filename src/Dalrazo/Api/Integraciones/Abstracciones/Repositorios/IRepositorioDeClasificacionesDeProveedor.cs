namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Supplier classification types and values (the "C" side).
/// </summary>
public interface IRepositorioDeClasificacionesDeProveedor : IRepositorioDeClasificaciones
{
}
