/*
 * Data object tying an aula, an aluno and a contrato together by their ids, plus a Situacao; its
 * setters raise change notifications.
 */
using PropertyChanged;
namespace Solribex.Cursos.Mensagem.Aulas
{
    [AddINotifyPropertyChangedInterface]
    public class ParticipacaoDto
    {
        public int Id { get; set; }

        public int IdAula { get; set; }

        public int IdAluno { get; set; }

        public int IdContrato { get; set; }

        public Situacao Situacao { get; set; }
    }
}
