/*
 * Shows categories as a tree built from a flat list loaded through DM, where each category sits
 * under the one whose Id equals its IdDepende. cargar_datos fills the shared categorias list, and
 * the refresh handler rebuilds the tree from it, roots first and then children recursively.
 * Selecting a node moves the binding source to that node's object. Insert and delete handlers add
 * or remove nodes, and drag-and-drop saves a new parent through DM. A picker mode adds check boxes
 * whose ticked Ids can be preset before a refresh and read back afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using System.Drawing;
using CommonUtils;


namespace TPV
{
    public partial class uc_categorias : uc_mant
    {
        /// <summary>
        /// Typed list used to build the tree; it is null until cargar_datos runs, and the
        /// tree-building code dereferences it.
        /// </summary>
        List<categoriaDto> categorias;
        /// <summary>
        /// Ids to tick after each rebuild; while null, check states are left alone.
        /// </summary>
        List<int> categoriasAMarcar;

        public uc_categorias()
        {
            InitializeComponent();

            setObjetosWS(categoriaDtoBindingSource,new categoriaDto(),null);

            setControles(nombreTextBox, activoCheckBox);

        }

        protected override List<objetoDto> cargar_datos()
        {

            DM.cargaLista<categoriaDto>();
            // Cached as typed categoryDto objects for tree building, while the base receives the
            // list from a second dameLista call.
            categorias = DM.dameLista<categoriaDto>(true).ConvertAll<categoriaDto>(o => (categoriaDto)o);

            return DM.dameLista<categoriaDto>(true);

        }

        /// <summary>
        /// Depth-first: each child is added and then filled before its next sibling, so recursion
        /// depth equals the category depth.
        /// </summary>
        private void rellenaCategorias(TreeNode nodo)
        {
            // Node names hold Ids as strings, so a node named "5" collects every category with
            // IdDepende 5.
            List<categoriaDto> clms = categorias.FindAll(c => c.IdDepende.Equals(Convert.ToInt32(nodo.Name)));
            clms.Sort();
            foreach (categoriaDto clm in clms)
            {
                if (clm != null)
                {
                    TreeNode TvwChld = new TreeNode();
                    TvwChld.Name = clm.Id.ToString();
                    TvwChld.Text = clm.Descripcion;
                    TvwChld.Tag = clm;
                    nodo.Nodes.Add(TvwChld);
                    rellenaCategorias(TvwChld);
                }
            }
        }


        private void uc_categorias_OnYaHeRefrescao()
        {
            treeView1.Nodes.Clear();
            //Añadimos todas la categorias que no tengan padre (las principales)
            List<categoriaDto> padres = categorias.FindAll(
                c => !(categorias.Exists(c2 => c2.Id == c.IdDepende))
                );
            foreach (categoriaDto cat in padres)
            {
                TreeNode TvwMnu = new TreeNode();
                TvwMnu.Tag = cat;
                TvwMnu.Text = cat.Descripcion;
                TvwMnu.Name = cat.Id.ToString();
                treeView1.Nodes.Add(TvwMnu);

                rellenaCategorias(TvwMnu);
            }


            if (categoriasAMarcar != null)
            {
                foreach (TreeNode nodoArbol in TreeNodesToList(treeView1))
                {
                    // Ticks exactly the listed Ids and clears every other node.
                    nodoArbol.Checked = categoriasAMarcar.Exists(cat2 => cat2 == Convert.ToInt32(nodoArbol.Name));
                }
            }
        }

        private void categoriaDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            categoriaDto nuevo = new categoriaDto();
            TreeNode currentNode = treeView1.SelectedNode;
            if (currentNode != null)
            {
                // A new category is placed under the selected node; with nothing selected,
                // IdDepende keeps its default.
                nuevo.IdDepende = Convert.ToInt32(((categoriaDto)currentNode.Tag).Id);
            }
            nuevo.Activo = true;
            e.NewObject = nuevo;
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null)
            {
                categoriaDtoBindingSource.Position = categoriaDtoBindingSource.IndexOf(e.Node.Tag);
            }
        }

        private void uc_categorias_OnYaLoMetio(bool Insertar, bool Modificar)
        {
            if (Insertar)
            {
                //Metemos el nuevo nodo al árbol
                categoriaDto catNueva = (categoriaDto)categoriaDtoBindingSource.Current;
                // Uses the same selection that AddingNew used for IdDepende, so the node lands
                // where the data says it belongs while the selection is unchanged.
                TreeNode currentNode = treeView1.SelectedNode;
                TreeNode nodoActual = new TreeNode();
                nodoActual.Tag = catNueva;
                nodoActual.Text = catNueva.Descripcion;
                nodoActual.Name = catNueva.Id.ToString();
                if (currentNode != null)
                    currentNode.Nodes.Add(nodoActual);
                else
                    treeView1.Nodes.Add(nodoActual);
                // Selecting the new node fires AfterSelect, which repositions the binding source
                // on it.
                treeView1.SelectedNode = nodoActual;
            }
        }

        private void uc_categorias_onAfterEstadoForm()
        {
            // The parent can't be typed here; the drag-and-drop handler is the shown path that
            // changes it.
            this.dependeTextBox.Enabled = false;
        }

        public override void tsEliminar_Click(object sender, EventArgs e)
        {
            TreeNode currentNode = treeView1.SelectedNode;
            if (currentNode == null)
            {
                Msg.Show(this, "Debe seleccionar alguna categoría");
                return;
            }

            // Only leaf nodes reach the base deletion, so no child is left pointing at a removed
            // parent.
            if (currentNode.Nodes.Count > 0)
            {
                Msg.Show(this,"No se puede eliminar una categoría con hijos");
                return;
            }
            base.tsEliminar_Click(sender, e);
        }

        private void uc_categorias_OnEliminar()
        {
            //Quitamos el nodo del árbol
            TreeNode currentNode = treeView1.SelectedNode;
            // The selected node leaves its parent's collection, whether a child or a root.
            currentNode.Remove();
        }


        public void setTipoSelectLinea()
        {
            // Picker mode: check boxes for multiple choice, and double-click confirms the parent
            // form.
            treeView1.CheckBoxes = true;
            treeView1.DoubleClick += treeView1_DoubleClick;
        }

        public categoriaDto currentLinea()
        {
            return (categoriaDto)categoriaDtoBindingSource.Current;
        }

        private List<TreeNode> NodesToList(TreeNode oParentNode)
        {
            //used to transfer parent node and child nodes to List<treenode>
            List<TreeNode> lTreeNodes = new List<TreeNode>();
            lTreeNodes.Add(oParentNode);
            foreach (TreeNode oChildNode in oParentNode.Nodes)
            {
                // Pre-order: the parent comes before all of its descendants.
                lTreeNodes.AddRange(NodesToList(oChildNode).ToArray());
            }
            return lTreeNodes;
        }

        public void setCategoriasMarcadas(List<int> categorias)
        {
            this.categoriasAMarcar = categorias;
        }


        private List<TreeNode> TreeNodesToList(TreeView tree)
        {
            //used to transfer treeview nodes to List<TreeNode>
            List<TreeNode> lTreeNodes = new List<TreeNode>();
            foreach (TreeNode oParentNode in tree.Nodes)
            {
                lTreeNodes.AddRange(NodesToList(oParentNode).ToArray());
            }
            return lTreeNodes;
        }

        public List<int> listaCategorias()
        {
            // Converts the ticked node names back to category Ids.
            return TreeNodesToList(treeView1).Where(n => n.Checked).ToList().ConvertAll<int>(o => Convert.ToInt32(o.Name));
        }

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            if (categoriaDtoBindingSource.Current != null)
            {
                // Requires the direct parent to be a Form; setting DialogResult closes it when it
                // is shown as a modal dialog.
                Form Padre = (Form)this.Parent;
                Padre.DialogResult = DialogResult.OK;
            }
        }


        private void treeView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the Enter key, handled as a double-click so keyboard users can confirm, in
            // picker mode only (setTipoSelectLinea, which ticks CheckBoxes).
            if (e.KeyChar==13 && treeView1.CheckBoxes)
            {
                // Passing nulls works because the double-click handler never reads its arguments.
                treeView1_DoubleClick(null, null);    
            }
        }
        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The TreeNode itself is the payload, read back in DragDrop with
                // GetData(typeof(TreeNode)).
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            // Drop coordinates arrive in screen space and must be converted before hit-testing.
            Point position = treeView1.PointToClient(new Point(e.X, e.Y));
            TreeNode dropnode = treeView1.GetNodeAt(position);
            TreeNode dragnode = (TreeNode)e.Data.GetData(typeof(TreeNode));
            if (dropnode == null || dragnode == null) return;
            // Dropping a node onto itself or into its own subtree would make a category its own
            // ancestor, so both cases are ignored.
            if (!dragnode.Equals(dropnode) && !ContainsNode(dragnode, dropnode))
            {
                if (e.Effect == DragDropEffects.Move)
                {
                    categoriaDto cat = (categoriaDto)dragnode.Tag;
                    // The new parent is saved through DM before the node moves in the tree.
                    cat.IdDepende = ((categoriaDto)dropnode.Tag).Id.Value;
                    DM.Modificar(cat);
                    
                    dragnode.Remove();
                    dropnode.Nodes.Add(dragnode);
                }
                dropnode.Expand();
            }
        }

        private void treeView1_DragOver(object sender, DragEventArgs e)
        {
            Point position = treeView1.PointToClient(new Point(e.X, e.Y));
            // Highlights the node under the cursor while dragging, so after a drop the selection
            // is the target, or null over empty space.
            treeView1.SelectedNode = treeView1.GetNodeAt(position);
        }

        bool ContainsNode(TreeNode node1, TreeNode node2)
        {
            // Walks upward from node2 and returns true when node1 is an ancestor. For A>B>C,
            // ContainsNode(A, C) checks B, then finds A as B's parent.
            if (node2.Parent == null) return false;
            if (node2.Parent.Equals(node1)) return true;
            return ContainsNode(node1, node2.Parent);
        }
    }
}
