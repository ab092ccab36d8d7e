/*
 * Holds a command's outcome as a result code plus optional content. The setters are private, so
 * only Ok and Fail can set these values.
 */
using PropertyChanged;

namespace Solribex.Cursos.Mensagem;

[AddINotifyPropertyChangedInterface]
public class CommandResult<T>
{
    public bool Sucesso => Codigo == ResultCode.Sucesso;

    public ResultCode Codigo { get; private set; } = ResultCode.Sucesso;
    public T? Conteudo { get; private set; }

    /// <summary>
    /// Sucesso follows the given code, so Ok with a non-success code still reports failure.
    /// </summary>
    public static CommandResult<T> Ok(T entidade, ResultCode codigo)
        => new CommandResult<T>
        {
            Conteudo = entidade,
            Codigo = codigo,
        };
    /// <summary>
    /// Conteudo stays at its default because Fail never sets it.
    /// </summary>
    public static CommandResult<T> Fail(ResultCode codigo)
        => new CommandResult<T>
        {
            Codigo = codigo,
        };
}
