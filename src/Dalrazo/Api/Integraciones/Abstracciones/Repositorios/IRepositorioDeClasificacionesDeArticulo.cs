namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Item classification types and values.
/// </summary>
public interface IRepositorioDeClasificacionesDeArticulo : IRepositorioDeClasificaciones
{
}
