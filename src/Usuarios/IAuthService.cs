/*
 * Async login contract that reports success as a bool, plus logout.
 */
using System.Threading.Tasks;

namespace Solribex.Cursos.Mensagem.Usuarios;

public interface IAuthService
{
    Task<bool> LoginAsync(string username, string password);
    Task LogoutAsync();
}
