namespace Dalrazo.Api.Integraciones.Procesos.Tests;

public class EmpresasTests
{
    [Fact]
    public void Arranca()
    {
        using var v_modulo = new ModuloIniciado();
    }
}
