/*
 * Aluno data object with an Id and a required Nome, whose setters raise property-change
 * notifications.
 */
using PropertyChanged;
namespace Solribex.Cursos.Mensagem.Alunos
{
    [AddINotifyPropertyChangedInterface]
    public class AlunoDto
    {
        public int Id { get; set; }
        public required string Nome { get; set; }
    }
}
