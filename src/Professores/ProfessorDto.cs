/*
 * Professor data with change notification woven in. Object initializers must set Nome and
 * Disponibilidade because both are required.
 */
using PropertyChanged;

namespace Solribex.Cursos.Mensagem.Professores;
[AddINotifyPropertyChangedInterface]
public class ProfessorDto
{
    public int Id { get; set; }
    public required string Nome { get; set; }
    public required string Disponibilidade { get; set; }
}
